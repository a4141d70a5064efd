/*
 * A dialog that reads an invoice spreadsheet, checks its header row, turns qualifying data rows
 * into one XML document and passes it to a stored procedure in a single call. The constructor
 * builds the controls, attaches the handlers and fills the combo, in that order. The file button
 * fills the path box. The OK button runs the import. The help button writes an embedded template
 * to disk and opens it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using Galaxy.Client.Smart;

namespace Galaxy.Client.TELLERA.HoldInvoice
{
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmHoldInvoiceImportHelper : frmHelper
    {
        public frmHoldInvoiceImportHelper()
        {
            // Must run before InitEvent, because the handlers attach to controls created here.
            InitializeComponent();

            this.InitEvent();
            this.InitForm();
        }

        private void InitForm()
        {
            this.HelperInfo = "从客户发票文件中提取发票信息到待寄发票，之后由客户在网站进行邮寄确认。";

            this.lstCustomer.Items.Add("1201", "示例客户");

            // Selecting the only item makes Value equal "1201", which is the one value the file
            // button responds to.
            this.lstCustomer.SelectedIndex = 0;
        }

        private void InitEvent()
        {
            this.infoVATFile.EditorButtonClick += delegate(object b, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs c)
            {
                // For any other combo value the button does nothing. An empty result from the
                // picker leaves the current path in place.
                if(Convert.ToString(this.lstCustomer.Value)=="1201")
                {
                    string sXlsFile = Base.SelectXlsFile(false);
                    if (sXlsFile != "")
                    {
                        this.infoVATFile.Text =sXlsFile;
                    }                    
                }
            };

            this.btnHelp.Click += delegate(object b, EventArgs c)
            {
                this.ShowHelp();
            };

            this.btnOK.Click += delegate(object b, EventArgs c)
            {
                this.SaveData();
            };
        }

        private void SaveData()
        {
            try
            {
                // An empty path is rejected before any file access.
                if (this.infoVATFile.Text == "")
                {
                    throw new Exception("请选择发票文件!");
                }

                this.Cursor = Cursors.WaitCursor;
                List<List<string>> xlsList;
                // The result is indexed as rows, then columns. Row 1 is read as the header and
                // data starts at row 2.
                xlsList = Base.GetXlsFileTOList3(this.infoVATFile.Text, 26,"");
                this.Cursor = Cursors.Default;

                // The five header cells are concatenated and compared with the expected names
                // joined without separators, because Replace strips every slash.
                if(xlsList[1][1]+xlsList[1][2]+xlsList[1][3]+xlsList[1][4]+xlsList[1][5] != "序号/发票种类/类别代码/发票号码/开票机号".Replace("/",""))
                {
                    throw new Exception("文件格式无效!");
                }

                if (xlsList[1][6] + xlsList[1][7] + xlsList[1][8] + xlsList[1][9] + xlsList[1][10] != "购方名称/购方税号/购方地址电话/购方银行帐号/开票日期".Replace("/", ""))
                {
                    throw new Exception("文件格式无效!");
                }

                Galaxy.Client.Smart.xmlHelper xs = new Galaxy.Client.Smart.xmlHelper();

                xs.Start();

                //客户ID
                xs.ElementStart("Sender");
                xs.WriteElementString("客户ID", this.lstCustomer.Value, false);
                xs.ElementFinish();

                string tmpType;
                // A row is kept only if column 2 is one of the two invoice kinds, upper-cased
                // column 19 is none of the listed yes markers, and column 12 is above zero. For
                // example, "y" becomes "Y" and the row is skipped. A value of "0" is skipped too.
                // Non-numeric text in column 12 throws and aborts the whole import.
                for (int i = 2; i < xlsList.Count; i++)
                {
                    tmpType = xlsList[i][2];
                    if (tmpType == "专用发票" || tmpType == "普通发票")
                    {
                        tmpType = xlsList[i][19].ToUpper();
                        if ((tmpType != "TRUE" && tmpType != "是" &&  tmpType != "YES" && tmpType != "Y" && tmpType != "T")
                            && Convert.ToDouble(xlsList[i][12]) > 0
                            )
                        {
                            xs.ElementStart("Invoice");
                            xs.WriteElementString("发票种类", xlsList[i][2]);
                            // The date is rewritten as eight digits: year, month and day.
                            xs.WriteElementString("发票日期", Convert.ToDateTime(xlsList[i][10]).ToString("yyyyMMdd"));
                            xs.WriteElementString("发票代码", xlsList[i][3]);
                            xs.WriteElementString("发票号码", xlsList[i][4]);

                            xs.WriteElementString("购方名称", xlsList[i][6]);
                            xs.WriteElementString("购方税号", xlsList[i][7]);

                            xs.WriteElementString("发票金额", xlsList[i][12]);
                            xs.WriteElementString("发票税额", xlsList[i][14]);
                            xs.WriteElementString("价税合计", xlsList[i][18]);
                            xs.WriteElementString("发票摘要", xlsList[i][22]);

                            xs.ElementFinish(); 
                        }                 
                    }                  
                }

                xs.Finish();

                string xmlSender = xs.GetXml();

                // Runs only after every row has been processed, so an error on any row means
                // nothing is sent.
                SQL.ExecProc2("tellera.p_HoldInvoice_Insert", "", xmlSender);

                Base.ShowInfo("待寄发票导入成功!");
                // Reached only on success. Setting DialogResult closes a modally shown form.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception exp)
            {
                // Restores the cursor, because the exception may have been thrown while the wait
                // cursor was still showing.
                this.Cursor = Cursors.Default;
                Base.ShowError(exp.Message);
            }
        }

        private void ShowHelp()
        {
            string file = "";
            // Fixed path. Any existing file there is replaced by the embedded template.
            file = @"c:\tmp.xls";

            try
            {
                if (File.Exists(file))
                {
                    File.Delete(file);
                }
                File.WriteAllBytes(file, Properties.Resources.待寄发票格式);
                Galaxy.Client.Environment.ToolsManagement.ExecuteFile(file);
            }
            catch (Exception exc)
            {
                // Errors from writing or opening the template are shown rather than propagated.
                Galaxy.Client.Smart.Base.ShowError(exc.Message);
            }
        }
    }
}
