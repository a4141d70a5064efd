/*
 * Reads customers from an Excel sheet or a "~~"-separated txt file and wraps each row in a "客户"
 * XML element stamped with the current company ID. The whole batch goes to
 * "invHelper.p_Customer_Import" in a single call. The radio buttons decide both which file picker
 * the editor button opens and which import routine OK runs. On success DialogResult becomes OK,
 * which closes the modal dialog and tells frmCustomer to reload. On failure a message gives the
 * row position, and the dialog stays open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Galaxy.Client.Smart;

namespace Galaxy.Client.InvHelper
{
    using Base = Galaxy.Client.Smart.Base;

    public partial class frmCustomerImport : Form
    {      
        public frmCustomerImport()
        {
            InitializeComponent();

            infoHelp.Text = "excel: A列=客户名称; B列=税号; C列=开票地址电话; D列=银行及帐号\r\n" +
                                 "从第2行开始\r\n\r\n";

            infoHelp.Text += "txt:  编码~~名称~~简码~~税号~~地址电话~~银行账号~~邮件地址~~备注~~身份证校验";

            // Txt is the default format.
            optTxt.Checked = true;

            infoFile.EditorButtonClick += (c, e) =>
            {
                string file = optTxt.Checked ? Base.SelectTxtFile() : Base.SelectXlsFile(false);
                // An empty return, as from a cancelled picker, keeps the previous path.
                if (file != "")
                {
                    infoFile.Text = file;
                }
            };

            btnOK.Click += (c, e) =>
            {
                if (optTxt.Checked)
                {
                    ImportFromTxt();
                }
                else
                { 
                    ImportFromXls();
                }
            };

            btnClose.Click += (c, e) => 
            {
                Close();
            };

        }

        private void ImportFromXls()
        {
            // Declared outside try so the catch can report how far the loop got.
            int row = 0;

            string name;
            string shuihao;
            string psa;
            string bank;
            string remark;

            try
            {
                if (infoFile.Text == "")
                {
                    throw new Exception("请选择excel文件!");
                }

                this.Cursor = Cursors.WaitCursor;

                // Each row comes back as a list of strings; the loop reads positions 1 to 5.
                List<List<string>> lines = Base.GetXlsFileTOList(infoFile.Text, 6, "", false, 500);

                xmlHelper x = new xmlHelper();
                x.Start();

                // Starts at list index 2, so entries 0 and 1 are never imported.
                row = 2;
                while (row < lines.Count)
                {
                    // Rows with an empty value at position 2 (the tax number) are skipped.
                    if (lines[row][2] != "")
                    {
                        // Full-width parentheses become ASCII ones, and a lowercase x in the tax
                        // number is upper-cased, e.g. "1234x" gives "1234X".
                        name = lines[row][1].Replace("（", "(").Replace("）", ")");
                        shuihao = lines[row][2].Replace("x", "X");
                        psa = lines[row][3];
                        bank = lines[row][4];
                        remark = lines[row][5];

                        x.ElementStart("客户");
                        x.WriteElementString("公司ID", CompanyInfo.CompanyID);
                        x.WriteElementString("客户名称", name);
                        x.WriteElementString("税号", shuihao);
                        x.WriteElementString("注册地址电话", psa);
                        x.WriteElementString("开户行及帐号", bank);
                        x.WriteElementString("备注", remark);
                        x.ElementFinish();
                    }

                    row++;
                }

                x.Finish();
                string Xml = x.GetXml();

                // If this call fails, row already equals lines.Count, so the error names a row
                // past the data.
                SQL.ExecProc2("invHelper.p_Customer_Import", "", Xml);

                Base.ShowInfo("导入完毕!");

                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Reports the list index, or 0 if the failure came before the loop, such as no
                // file chosen.
                Base.ShowInfo(string.Format("第{0}行异常: {1}", row, ex.Message));
            }
            finally
            {
                // Restores the cursor on both success and failure.
                this.Cursor = Cursors.Default;
            }

        }

        private void ImportFromTxt()
        {
            int i = 0;

            string name;
            string shuihao;
            string psa;
            string bank;
            string remark;

            try
            {
                if (infoFile.Text == "")
                {
                    throw new Exception("请选择txt文件!");
                }

                this.Cursor = Cursors.WaitCursor;

                List<string> lines = Base.GetTxtFileToList(infoFile.Text);

                xmlHelper x = new xmlHelper();
                x.Start();

                for(i=0; i<lines.Count; i++)
                {
                    string one = lines[i].Trim();
                    // Skips the "{" and "//" header lines that Customer_ExportTxt writes.
                    if (one.StartsWith("//") || one.StartsWith("{"))
                    {
                        continue;
                    }

                    string[] ll = Base.Split(one,"~~");
                    // Index 5 is the highest field read, so shorter lines are dropped silently.
                    if (ll.Length < 6)
                    {
                        continue;
                    }

                    name = ll[1].Replace("（", "(").Replace("）", ")");
                    shuihao = ll[3].Replace("x", "X");
                    psa = ll[4];
                    bank = ll[5];
                    // Txt imports always store an empty remark, even though the format has a
                    // remark field.
                    remark = "";


                    x.ElementStart("客户");
                    x.WriteElementString("公司ID", CompanyInfo.CompanyID);
                    x.WriteElementString("客户名称", name);                    
                    x.WriteElementString("税号", shuihao);
                    x.WriteElementString("注册地址电话", psa);
                    x.WriteElementString("开户行及帐号", bank);
                    x.WriteElementString("备注", remark);
                    x.ElementFinish();
                }

                x.Finish();
                string Xml = x.GetXml();

                SQL.ExecProc2("invHelper.p_Customer_Import", "", Xml);

                Base.ShowInfo("导入完毕!");

                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // i+1 gives the 1-based line number in the file; after the loop it is
                // lines.Count+1.
                Base.ShowInfo(string.Format("第{0}行异常: {1}", i+1, ex.Message));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }
    }
}
