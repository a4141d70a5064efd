/*
 * Lets a user pick a customer and a source file, then parses the file into the Invoice table held
 * in ds. After a confirmation step, every parsed row is sent to the database in one call. btnOK
 * runs ImportData, which checks the inputs, calls GetDataFromInvoiceFile_txt to refill the table
 * and builds the XML from it. An error from any step is shown as a message and leaves the form
 * open.
 */
namespace Galaxy.Client.Aries.Market.TELLERA
{
    using Galaxy.Client.Aries.Common;
    using Galaxy.Client.Environment;
    using Galaxy.Client.Smart;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Form that reads invoice lines from a text export into the in-memory Invoice table, then
    /// sends them for the chosen customer as one XML batch to p_telleraInvoice_Insert.
    /// </summary>
    public class frmInvoiceImport : Form
    {
        private Button btnClose;
        private Button btnOK;
        private IContainer components = null;
        private UltraTextEditor infoCustomer;
        private UltraTextEditor infoFileName;
        private UltraComboEditor infoFileType;
        /// <summary>
        /// ds holds the Invoice table built in InitializeComponent. It is the only state shared by
        /// the parser and the XML builder, and it is cleared at the start of each parse.
        /// </summary>
        private DataSet ds;
        private DataColumn dataColumn1;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataTable dataTable1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Panel panel1;
        private ProgressBar pbr;

        public frmInvoiceImport()
        {
            this.InitializeComponent();
            Galaxy.Client.Aries.Common.FormatControl.SetCustomerSelectControl(this.infoCustomer, true, false);
            // Starts on the txt entry, so the file button opens a text file picker until the type
            // is changed.
            this.infoFileType.SelectedIndex = 0;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.ImportData();
        }

        /// <summary>
        /// Skips the header (14 lines when the first line starts with ';', otherwise 10) and then
        /// reads each non-blank line. A line is used only if it contains exactly one '='. Its right
        /// part is split on '~' after each '~~' is replaced by '~', so an empty field between two
        /// separators disappears and the later fields move left.
        /// </summary>
        private void GetDataFromInvoiceFile_txt(string InvoiceFile)
        {
            ArrayList list = null;
            int index = 0;
            string str = "";
            try
            {
                this.ds.Tables[0].Rows.Clear();
                list = Galaxy.Client.Smart.Base.GetTxtFileToArrayList(InvoiceFile);
                if (list.Count == 0)
                {
                    throw new Exception("源文件为空! ");
                }
                str = list[0].ToString();
                if (str.Substring(0, 1) == ";")
                {
                    index = 15;
                }
                else
                {
                    index = 11;
                }
                int num2 = 1;
                // If the file has no lines past the header, the loop does not run and the
                // empty-table check below reports it.
                for (int i = index - 1; i <= (list.Count - 1); i++)
                {
                    str = list[i].ToString().Trim();
                    if (str != "")
                    {
                        string[] strArray;
                        string[] strArray2 = str.Split(new char[] { '=' });
                        if (strArray2.Length == 2)
                        {
                            // Example: '7=ab12~0001~d~0~0~note' gives the fields ab12, 0001, d, 0,
                            // 0, note, which become a row with tax number AB12, invoice number
                            // 0001, date d and summary note.
                            str = strArray2[1].Replace("~~", "~");
                            strArray = str.Split(new char[] { '~' });
                            // A line is skipped when its fourth or fifth field is '1'. A line with
                            // fewer than five fields throws here, which ends the whole parse.
                            if ((strArray[3] != "1") && (strArray[4] != "1"))
                            {
                                DataRow row = this.ds.Tables[0].Rows.Add(new object[0]);
                                // 行号 counts kept rows from 1, so skipped lines do not advance it.
                                row["行号"] = num2;
                                num2++;
                                row["购方税号"] = strArray[0].ToUpper().Trim();
                                row["发票号码"] = strArray[1];
                                row["发票日期"] = strArray[2];
                                // The sixth field is optional; without it the summary is empty,
                                // and ImportData leaves empty summaries out of the XML.
                                if (strArray.Length < 6)
                                {
                                    row["发票摘要"] = "";
                                }
                                else
                                {
                                    row["发票摘要"] = strArray[5].Trim();
                                }
                            }
                        }
                    }
                }
                // A file whose data lines were all blank, malformed or flagged produces an error
                // instead of an empty import.
                if (this.ds.Tables[0].Rows.Count == 0)
                {
                    throw new Exception("源文件可能未包含发票信息!");
                }
            }
            catch (Exception exception)
            {
                // Rewraps the failure so that only its message reaches ImportData, which shows it.
                throw new Exception(exception.Message);
            }
            finally
            {
                list = null;
            }
        }

        private void ImportData()
        {
            try
            {
                if (this.infoCustomer.Text == "")
                {
                    throw new Exception("请选择客户！");
                }
                if (this.infoFileName.Text == "")
                {
                    throw new Exception("请选择源文件！");
                }
                // The file is parsed as text whichever type is chosen in infoFileType.
                this.GetDataFromInvoiceFile_txt(this.infoFileName.Text);
                int count = this.ds.Tables[0].Rows.Count;
                string str = "源文件中一共有" + count + "张发票可以导入，继续吗？";
                if (Galaxy.Client.Smart.Base.ShowQuestion(str))
                {
                    clsXML xml = new clsXML();
                    xml.Start();
                    for (int i = 0; i < count; i++)
                    {
                        DataRow row = this.ds.Tables[0].Rows[i];
                        xml.ElementStart("发票");
                        xml.WriteElementString("所属公司ID", UserManagement.CurrentUser.UserCompanyIntID);
                        // infoCustomer.Tag must hold the customer ID; a null Tag throws here, and
                        // the error is shown as a message.
                        xml.WriteElementString("客户ID", this.infoCustomer.Tag.ToString());
                        xml.WriteElementString("发票日期", row["发票日期"].ToString().Trim());

                        // Columns the text parser never fills stay DBNull, whose ToString is
                        // empty, so their elements are left out. 购方税号 and 发票号码 are always written,
                        // even when empty.
                        if (row["发票代码"].ToString() != "")
                            xml.WriteElementString("发票代码", row["发票代码"].ToString().Trim());

                        xml.WriteElementString("发票号码", row["发票号码"].ToString().Trim());

                        if (row["购方名称"].ToString() != "")
                            xml.WriteElementString("购方名称", row["购方名称"].ToString().Trim());

                        xml.WriteElementString("购方税号", row["购方税号"].ToString().Trim());

                        if (row["发票金额"].ToString() != "")
                            xml.WriteElementString("发票金额", row["发票金额"].ToString().Trim());

                        if (row["发票税额"].ToString() != "")
                            xml.WriteElementString("发票税额", row["发票税额"].ToString().Trim());

                        if (row["价税合计"].ToString() != "")
                            xml.WriteElementString("价税合计", row["价税合计"].ToString().Trim());

                        if (row["发票摘要"].ToString() != "")
                            xml.WriteElementString("发票摘要", row["发票摘要"].ToString().Trim());

                        row = null;
                        xml.ElementFinish();
                    }
                    xml.Finish();
                    string strXML = xml.GetXml();
                    // Reached only after the user confirms. If the call fails, the catch below
                    // shows the error and DialogResult stays unset.
                    Galaxy.Client.Smart.SQL.ExecProc("", strXML, "p_telleraInvoice_Insert");
                    Galaxy.Client.Smart.Base.ShowInfo("导入成功！");
                    // Setting DialogResult reports success and closes the form when it was opened
                    // with ShowDialog.
                    base.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception exception)
            {
                Galaxy.Client.Smart.Base.ShowInfo(exception.Message);
            }
        }

        /// <summary>
        /// Index 0 opens a text file picker and 1 an Excel picker. Any other index, such as -1 with
        /// nothing selected, leaves the file name unchanged.
        /// </summary>
        private void infoFileName_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            switch (this.infoFileType.SelectedIndex)
            {
                case 0:
                    this.infoFileName.Text = Galaxy.Client.Smart.Base.SelectTxtFile();
                    return;

                case 1:
                    this.infoFileName.Text = Galaxy.Client.Smart.Base.SelectXlsFile();
                    return;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the controls and the Invoice table schema: the three amount columns are decimal,
        /// 行号 is int, and the rest hold strings.
        /// </summary>
        private void InitializeComponent()
        {
            EditorButton button = new EditorButton();
            ValueListItem item = new ValueListItem();
            ValueListItem item2 = new ValueListItem();
            this.panel1 = new Panel();
            this.infoCustomer = new UltraTextEditor();
            this.label3 = new Label();
            this.label2 = new Label();
            this.infoFileName = new UltraTextEditor();
            this.btnOK = new Button();
            this.btnClose = new Button();
            this.label4 = new Label();
            this.infoFileType = new UltraComboEditor();
            this.pbr = new ProgressBar();
            this.ds = new DataSet();
            this.dataTable1 = new DataTable();
            this.dataColumn3 = new DataColumn();
            this.dataColumn4 = new DataColumn();
            this.dataColumn5 = new DataColumn();
            this.dataColumn6 = new DataColumn();
            this.dataColumn7 = new DataColumn();
            this.dataColumn8 = new DataColumn();
            this.dataColumn9 = new DataColumn();
            this.dataColumn10 = new DataColumn();
            this.dataColumn11 = new DataColumn();
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.panel1.SuspendLayout();
            this.infoCustomer.BeginInit();
            this.infoFileName.BeginInit();
            this.infoFileType.BeginInit();
            this.ds.BeginInit();
            this.dataTable1.BeginInit();
            base.SuspendLayout();
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.pbr);
            this.panel1.Controls.Add(this.infoFileType);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.infoCustomer);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);


            this.panel1.Controls.Add(this.infoFileName);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x1a5, 150);
            this.panel1.TabIndex = 11;
            this.infoCustomer.Location = new Point(0x5e, 0x13);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new Size(0x112, 0x16);
            this.infoCustomer.TabIndex = 2;
            this.label3.Location = new Point(9, 0x4f);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x4f, 14);
            this.label3.TabIndex = 5;
            this.label3.Text = "源文件";
            this.label3.TextAlign = ContentAlignment.TopRight;
            this.label2.Location = new Point(9, 0x17);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x4f, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "客户名称";
            this.label2.TextAlign = ContentAlignment.TopRight;
            button.Text = "选择";
            this.infoFileName.ButtonsRight.Add(button);
            this.infoFileName.Location = new Point(0x5e, 0x4b);
            this.infoFileName.Name = "infoFileName";
            this.infoFileName.Size = new Size(0x112, 0x16);
            this.infoFileName.TabIndex = 4;
            this.infoFileName.EditorButtonClick += new EditorButtonEventHandler(this.infoFileName_EditorButtonClick);
            this.btnOK.Location = new Point(0xc3, 0xa7);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x4b, 0x19);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "导入";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnClose.Location = new Point(0x127, 0xa7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(0x4b, 0x19);
            this.btnClose.TabIndex = 12;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.label4.Location = new Point(10, 0x33);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x4f, 14);
            this.label4.TabIndex = 6;
            this.label4.Text = "源文件类型";
            this.label4.TextAlign = ContentAlignment.TopRight;
            this.infoFileType.DropDownStyle = DropDownStyle.DropDown;
            item.DataValue = "ValueListItem0";
            item.DisplayText = "txt文件";
            item2.DataValue = "ValueListItem1";
            item2.DisplayText = "excel文件";
            this.infoFileType.Items.AddRange(new ValueListItem[] { item, item2 });
            this.infoFileType.Location = new Point(0x5e, 0x2f);
            this.infoFileType.Name = "infoFileType";
            this.infoFileType.Size = new Size(0x112, 0x16);
            this.infoFileType.SyncWithCurrencyManager = false;
            this.infoFileType.TabIndex = 7;
            this.pbr.Dock = DockStyle.Bottom;
            this.pbr.Location = new Point(0, 0x7b);
            this.pbr.Name = "pbr";
            this.pbr.Size = new Size(0x1a1, 0x17);
            this.pbr.TabIndex = 8;
            this.pbr.Visible = false;
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new DataTable[] { this.dataTable1 });
            this.dataTable1.Columns.AddRange(new DataColumn[] { this.dataColumn3, this.dataColumn4, this.dataColumn5, this.dataColumn6, this.dataColumn7, this.dataColumn8, this.dataColumn9, this.dataColumn10, this.dataColumn11, this.dataColumn1, this.dataColumn2 });
            this.dataTable1.TableName = "Invoice";
            this.dataColumn3.ColumnName = "发票日期";
            this.dataColumn4.ColumnName = "发票代码";
            this.dataColumn5.ColumnName = "发票号码";
            this.dataColumn6.ColumnName = "购方名称";
            this.dataColumn7.ColumnName = "购方税号";
            this.dataColumn8.ColumnName = "发票金额";
            this.dataColumn8.DataType = typeof(decimal);
            this.dataColumn9.ColumnName = "发票税额";
            this.dataColumn9.DataType = typeof(decimal);
            this.dataColumn10.ColumnName = "价税合计";
            this.dataColumn10.DataType = typeof(decimal);
            this.dataColumn11.ColumnName = "发票摘要";
            this.dataColumn1.ColumnName = "行号";
            this.dataColumn1.DataType = typeof(int);
            this.dataColumn2.ColumnName = "废票红票";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x1a5, 0xce);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.btnClose);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmInvoiceImport";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "导入客户发票";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.infoCustomer.EndInit();
            this.infoFileName.EndInit();
            this.infoFileType.EndInit();
            this.ds.EndInit();
            this.dataTable1.EndInit();
            base.ResumeLayout(false);
        }
    }
}
