/*
 * Imports product records from either a spreadsheet or a tilde-delimited text file and stores them
 * through one database procedure call. The constructor wires the file picker and OK button so that
 * the selected radio button decides which file selector opens and which import method runs. Both
 * import paths read the file into a list, write one "商品" element per kept row into an xmlHelper
 * document, and pass the finished XML to "invHelper.p_Product_Import". On success the dialog
 * result is set to OK; on any exception a message shows the row counter reached, and the wait
 * cursor is always restored.
 */
namespace Galaxy.Client.InvHelper
{
    using Galaxy.Client.Smart;
    using Infragistics.Win.UltraWinEditors;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmProductImport : Form
    {
        private IContainer components = null;
        private Panel panel1;
        private RadioButton optXls;
        private RadioButton optTxt;
        private TextBox infoHelp;
        private Label label1;
        private UltraTextEditor infoFile;
        private Label label2;
        private Label label3;
        private Button btnClose;
        private Button btnOK;

        public frmProductImport()
        {
            // Must run before any other line here, because every control field is null until
            // InitializeComponent creates it.
            this.InitializeComponent();
            this.infoHelp.Text = "excel: A列=商品编码; B列=商品名称; C列=税收分类编码\r\n从第2行开始\r\n\r\n";
            this.infoHelp.Text = this.infoHelp.Text + "txt:  金税导入格式(双波浪号分割的txt文件)";
            // Text is the default, so the first file-picker click opens the text-file selector
            // unless the user switches to excel.
            this.optTxt.Checked = true;
            // If the selector returns an empty string, the previously chosen path is left
            // unchanged.
            this.infoFile.EditorButtonClick += delegate (object c, EditorButtonEventArgs e) {
                string text = this.optTxt.Checked ? Base.SelectTxtFile() : Base.SelectXlsFile(false);
                if (text != "")
                {
                    this.infoFile.Text = text;
                }
            };
            // The radio button state is read at click time, so switching format after choosing a
            // file runs the other parser on the same path.
            this.btnOK.Click += delegate (object c, EventArgs e) {
            if (this.optTxt.Checked)
            {
                this.ImportFromTxt();
            }
            else
            {
                this.ImportFromXls();
            }
            };
            this.btnClose.Click += delegate (object c, EventArgs e) {
                this.Close();
            };
        }

        private void ImportFromXls()
        {
            // Declared outside the try so the catch block can report how far the loop got; it
            // stays 0 if the failure happens before the loop.
            int num = 0;
            try
            {
                List<List<string>> xlsFileTOList;
                if (this.infoFile.Text == "")
                {
                    throw new Exception("请选择excel文件!");
                }
                this.Cursor = Cursors.WaitCursor;
                // The workbook is read into rows of cell strings, and every row is then indexed by
                // position below.
                xlsFileTOList = Base.GetXlsFileTOList(this.infoFile.Text, 3, "", false, 500);
                xmlHelper helper = new xmlHelper();
                helper.Start();
                // List entries 0 and 1 are skipped, so output starts at the third entry.
                num = 2;
                while (num < xlsFileTOList.Count)
                {
                    // Rows with an empty cell at index 2 are skipped. Any kept row needs at least
                    // four cells, or the index throws and the catch reports that row.
                    if (xlsFileTOList[num][2] != "")
                    {
                        string str = xlsFileTOList[num][1];
                        string str2 = xlsFileTOList[num][2];
                        string str3 = xlsFileTOList[num][3];
                        helper.ElementStart("商品");
                        helper.WriteElementString("公司ID", CompanyInfo.CompanyID);
                        helper.WriteElementString("商品编码", str);
                        helper.WriteElementString("商品名称", str2);
                        helper.WriteElementString("税收分类编码", str3);
                        helper.ElementFinish();
                    }
                    num++;
                }
                helper.Finish();
                string xml = helper.GetXml();
                // All rows go to the database in one call, so an exception in any row means
                // nothing is sent.
                SQL.ExecProc2("invHelper.p_Product_Import", "", xml);
                Base.ShowInfo("导入完毕!");
                base.DialogResult = DialogResult.OK;
            }
            catch (Exception exception)
            {
                // This reports the raw list index, so a failure at entry 5 shows 5.
                Base.ShowInfo($"第{num}行异常: {exception.Message}");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void ImportFromTxt()
        {
            int num = 0;
            try
            {
                List<string> txtFileToList;
                if (this.infoFile.Text == "")
                {
                    throw new Exception("请选择txt文件!");
                }
                this.Cursor = Cursors.WaitCursor;
                txtFileToList = Base.GetTxtFileToList(this.infoFile.Text);
                xmlHelper helper = new xmlHelper();
                helper.Start();
                for (num = 0; num < txtFileToList.Count; num++)
                {
                    // Lines are trimmed first, so indented "//" comments and "{" lines are also
                    // skipped, along with blank lines.
                    string str = txtFileToList[num].Trim();
                    if ((!str.StartsWith("//") && !str.StartsWith("{")) && !string.IsNullOrEmpty(str))
                    {
                        // Each kept line needs at least twelve "~~"-separated fields; field 1 is
                        // written as the name and field 11 as the tax classification code.
                        string[] strArray = Base.Split(str,"~~");
                        string str3 = strArray[0];
                        string str2 = strArray[1];
                        string str4 = strArray[11];
                        helper.ElementStart("商品");
                        helper.WriteElementString("公司ID", CompanyInfo.CompanyID);
                        helper.WriteElementString("商品名称", str2);
                        helper.WriteElementString("税收分类编码", str4);
                        helper.ElementFinish();
                    }
                }
                helper.Finish();
                string xml = helper.GetXml();
                SQL.ExecProc2("invHelper.p_Product_Import", "", xml);
                Base.ShowInfo("导入完毕!");
                base.DialogResult = DialogResult.OK;
            }
            catch (Exception exception)
            {
                // Adds one so the message is one-based; a failure at list index 4 shows 5.
                Base.ShowInfo($"第{num + 1}行异常: {exception.Message}");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Disposes the designer container only for an explicit dispose, then always lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method only creates and lays out the controls and wires no events; the constructor
        /// adds the behaviour after calling it.
        /// </summary>
        private void InitializeComponent()
        {
            EditorButton button = new EditorButton();
            this.panel1 = new Panel();
            this.optXls = new RadioButton();
            this.optTxt = new RadioButton();
            this.infoHelp = new TextBox();
            this.label1 = new Label();
            this.infoFile = new UltraTextEditor();
            this.label2 = new Label();
            this.label3 = new Label();
            this.btnClose = new Button();
            this.btnOK = new Button();
            this.panel1.SuspendLayout();
            ((ISupportInitialize) this.infoFile).BeginInit();
            base.SuspendLayout();
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.optXls);
            this.panel1.Controls.Add(this.optTxt);
            this.panel1.Controls.Add(this.infoHelp);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.infoFile);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new Point(2, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x1af, 0xef);
            this.panel1.TabIndex = 0;
            this.optXls.AutoSize = true;
            this.optXls.Location = new Point(0x58, 0x11);
            this.optXls.Name = "optXls";
            this.optXls.Size = new Size(0x35, 0x12);
            this.optXls.TabIndex = 15;
            this.optXls.TabStop = true;
            this.optXls.Text = "excel";
            this.optXls.UseVisualStyleBackColor = true;
            this.optTxt.AutoSize = true;
            this.optTxt.Location = new Point(170, 0x11);
            this.optTxt.Name = "optTxt";
            this.optTxt.Size = new Size(0x93, 0x12);
            this.optTxt.TabIndex = 14;
            this.optTxt.TabStop = true;
            this.optTxt.Text = "金税商品编码文件(txt)";
            this.optTxt.UseVisualStyleBackColor = true;
            this.infoHelp.Location = new Point(20, 0x7d);
            this.infoHelp.Multiline = true;
            this.infoHelp.Name = "infoHelp";
            this.infoHelp.Size = new Size(0x185, 0x67);
            this.infoHelp.TabIndex = 13;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x18, 0x65);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x37, 14);
            this.label1.TabIndex = 12;
            this.label1.Text = "文件格式";
            button.Text = "选择";
            this.infoFile.ButtonsRight.Add(button);
            this.infoFile.Location = new Point(0x58, 0x3d);
            this.infoFile.Name = "infoFile";
            this.infoFile.Size = new Size(0x141, 0x17);
            this.infoFile.TabIndex = 11;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x1a, 0x3f);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x1f, 14);
            this.label2.TabIndex = 10;
            this.label2.Text = "文件";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x1a, 0x10);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x37, 14);
            this.label3.TabIndex = 0x10;
            this.label3.Text = "文件格式";
            this.btnClose.Location = new Point(0x150, 0xf8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(0x4b, 0x1b);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnOK.Location = new Point(0xff, 0xf8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x4b, 0x1b);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1b6, 0x11f);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.panel1);
            this.Font = new Font("Tahoma", 8.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmProductImport";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "商品导入";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize) this.infoFile).EndInit();
            base.ResumeLayout(false);
        }
    }
}
