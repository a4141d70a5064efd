/*
 * Gathers the settings for an import: the user picks an import mode, then a source file and, for
 * some modes, a customer, and the chosen values are written into RunTime.ImportTELLERA before the
 * dialog closes with OK. The mode list drives the rest of the form. Its ValueChanged handler
 * clears earlier input, shows only the panels that mode uses, and loads the customer combo.
 * SelectVATFile and btnOK_Click branch on the same enum values, so a new ImportModes member has to
 * be handled in the handler, the file picker, the OK switch and btnHelp_Click.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Environment;
using System.IO;

namespace Galaxy.Client.TELLERA.TELLERAImport
{
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmTELLERAImportHelper1 : frmHelper
    {
        public frmTELLERAImportHelper1()
        {
            InitializeComponent();
            // Events are wired before InitForm, so the handlers are already attached when the mode
            // list gets its first selection.
            InitEvent();
            InitForm();
        }

        private void InitEvent()
        {
            infoVATFile.EditorButtonClick += (b, c) => { SelectVATFile(); };



            lstMode.ValueChanged += (b, c) =>
            {
                // lstMode accepts typed text, so Value may be a string rather than one of the int
                // values added in InitForm; such input is ignored.
                if (!(lstMode.Value is int))
                {
                    return;
                }

                // Clearing the file and customer means a choice made under one mode is never
                // submitted under another mode with a different file type or customer source.
                infoVATFile.Text = "";

                infoCustomer.Tag = "";
                infoCustomer.Value = "";


                
                ImportModes mode = (ImportModes)lstMode.Value;

               
                // When this editor is disabled, btnOK_Click skips the empty-file check, so this
                // mode needs no file.
                infoVATFile.Enabled = mode != ImportModes.客户待寄发票; //寄发票就不需要找文件
                pnlCustomer.Visible = (mode == ImportModes.帅江xls || mode == ImportModes.拉赫xls || mode == ImportModes.拉赫xls2 || mode ==  ImportModes.市场定制xls);

                btnHelp.Visible = (mode == ImportModes.帅江xls || mode == ImportModes.拉赫xls || mode == ImportModes.市场定制xls || mode == ImportModes.客户定制);

                // Only these two modes read the customer from lstCustomers in btnOK_Click; the
                // four xls modes shown above read it from infoCustomer instead.
                pnlCustomers.Visible = (mode == ImportModes.客户待寄发票 || mode == ImportModes.客户定制);


                if (mode == ImportModes.客户待寄发票)
                {

                    string strSQL = "";

                    // For company ID "17" the query also excludes one fixed customer ID; other
                    // companies get every row of the view for their company.
                    if (app.GetCompanyID() == "17")
                    {
                        strSQL = string.Format("select 客户id, 客户名称 from tellera.v_待寄发票客户 where 客户id not in ({1}) and 所属公司ID={0} order by 客户名称",
                                                  app.GetCompanyID(), "2567" );
                    }
                    else
                    {
                        strSQL = string.Format("select 客户id, 客户名称 from tellera.v_待寄发票客户 where 所属公司ID={0} order by 客户名称",
                                                       app.GetCompanyID());
                    }

                   

                    ultComboEditorHelper.GXFromSql2(lstCustomers, strSQL, "客户名称", "客户id", false);
                    // Blanking the value makes the user pick a customer; btnOK_Click rejects an
                    // empty combo.
                    lstCustomers.Value = "";
                }

                if (mode == ImportModes.客户定制)
                {
                    string strSQL = string.Format("select 客户id, 客户名称 from tellera.v_定制格式客户 where 所属公司ID={0} order by 客户名称",
                                                      app.GetCompanyID());
                    ultComboEditorHelper.GXFromSql2(lstCustomers, strSQL, "客户名称", "客户id", false);
                    lstCustomers.Value = "";
                }
                
               
            };


            btnHelp.Click += (b, c) => { btnHelp_Click(); };

            btnOK.Click += (b, c) => { btnOK_Click(); };
        }

        
        private void InitForm()
        {
             HelperInfo = "利用客户发票文件,收件人信息, 快速制作EMS";

             foreach (int row in Enum.GetValues(typeof(ImportModes)))
             {
                 // Each item stores the enum's int as its value and the enum name as its text,
                 // which is why the handlers test for int and cast back to ImportModes.
                 lstMode.Items.Add(row, ((ImportModes)row).ToString());
             }

             lstMode.SelectedIndex = 0;
             lstMode.MaxDropDownItems = 20;

             ultTextEditorHelper.GXToCustomerTELLERA(infoCustomer, true, false);
             ultTextEditorHelper.EXSetValue(infoCustomer, "", (string)null);
        }

        private void SelectVATFile()
        {
            if (!(lstMode.Value is int))
            {
                return;
            }
            ImportModes mode = (ImportModes)lstMode.Value;

            // The file dialog is chosen by a substring of the enum member's name: a name
            // containing "txt" opens the text dialog and one containing "xls" opens the Excel
            // dialog.
            if (mode.ToString().Contains("txt"))
            {
                string strFilename = Base.SelectTxtFile();
                // An empty result, as from a cancelled dialog, leaves the previously chosen file
                // in place.
                if (strFilename != "")
                {
                    infoVATFile.Text = strFilename;
                }
                return ;
                
            }

            else if (mode.ToString().Contains("xls"))
            {
                string strFilename = Base.SelectXlsFile(true);
                if (strFilename != "")
                {
                    infoVATFile.Text = strFilename;
                }

                return;
            }

            else if (mode.ToString().Contains("xml"))
            {
                string strFilename = Base.SelectXmlFile();
                if (strFilename != "")
                {
                    infoVATFile.Text = strFilename;
                };

                return;
            }

            else if (mode == ImportModes.客户定制)
            {
                string strFilename = Base.SelectXlsFile(true);
                if (strFilename != "")
                {
                    infoVATFile.Text = strFilename;
                };

                return;
            }
            if (mode == ImportModes.客户待寄发票)
            {
                return;
            }

            throw new Exception("无效的模式!");
        }

        private void btnOK_Click()
        {
            try
            {
                ImportModes mode = (ImportModes)lstMode.Value;


                // This requires a file only when the current mode left the editor enabled.
                if (infoVATFile.Enabled && infoVATFile.Text == "")
                {
                    throw new Exception("请选择发票文件!");
                }

                string strFilename = infoVATFile.Text;

                string strCustomerID = "";
                string strCustomerName = "";

                switch (mode)
                {
                    case ImportModes.帅江xls:

                    case ImportModes.拉赫xls:

                    case ImportModes.拉赫xls2:

                    case ImportModes.市场定制xls:

                        // For these four modes the customer ID is taken from infoCustomer.Tag,
                        // which the ValueChanged handler resets to "" on each mode change.
                        ultTextEditorHelper.GXCheckEmptyInput(infoCustomer, "请选择一个客户!", true);

                        strCustomerID = infoCustomer.Tag.ToString();
                        strCustomerName = infoCustomer.Text;

                        break;


                    // These three modes need only the file, so both customer fields stay empty.
                    case ImportModes.金税txt:

                    case ImportModes.百旺xml:

                    case ImportModes.金税xml:
                        strCustomerID = "";
                        strCustomerName = "";
                        break;

                    default:

                        // The two modes that use lstCustomers are told apart here; the combo's
                        // value column is 客户id, so Value carries the ID and Text the name.
                        if (mode == ImportModes.客户定制)
                        {
                            ultComboEditorHelper.GXCheckEmptyInput(lstCustomers, "请选择一个定制客户");
                            strCustomerID = lstCustomers.Value.ToString();
                            strCustomerName = lstCustomers.Text;
                        }

                        else if (mode == ImportModes.客户待寄发票)
                        {
                            ultComboEditorHelper.GXCheckEmptyInput(lstCustomers, "请选择一个待寄客户");
                            strCustomerID = lstCustomers.Value.ToString();
                            strCustomerName = lstCustomers.Text;
                        }

                        else
                        {
                            // Any enum value not handled above is rejected, so it can never reach
                            // RunTime.ImportTELLERA.
                            throw new Exception("无效的模式!");
                        }

                        break;


                }

                // The choices are stored in RunTime.ImportTELLERA before DialogResult is set. Any
                // validation exception above skips both, so the dialog stays open with the error
                // shown.
                RunTime.ImportTELLERA.mode = mode;
                RunTime.ImportTELLERA.FileName = strFilename;

                RunTime.ImportTELLERA.CustomerID = strCustomerID;
                RunTime.ImportTELLERA.CustomerName = strCustomerName;

                RunTime.ImportTELLERA.CompanyID = app.GetCompanyID();

                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        private void btnHelp_Click()
        {
            try
            {
                ImportModes mode = (ImportModes)lstMode.Value;
                // The name ends in a millisecond timestamp, for example
                // temp\20240101_093015_123.xls. Clicks in separate milliseconds therefore get
                // separate files, and a name that already exists is deleted first.
                string strFilename = String.Format("{0}\\temp\\{1}.xls", System.Windows.Forms.Application.StartupPath, DateTime.Now.ToString("yyyyMMdd_HHmmss_fff"));

                if (File.Exists(strFilename))
                {
                    File.Delete(strFilename);
                };

                // Only the first two xls modes open their sample through Process.Start;
                // ImportModes.市场定制xls uses ToolsManagement.ExecuteFile further down.
                if (mode == ImportModes.帅江xls)
                {
                    File.WriteAllBytes(strFilename, Galaxy.Client.TELLERA.Properties.Resources.导入样本_帅江);
                    System.Diagnostics.Process.Start(strFilename);
                }
                else if (mode == ImportModes.拉赫xls)
                {
                    File.WriteAllBytes(strFilename, Galaxy.Client.TELLERA.Properties.Resources.导入样本_拉赫);
                    System.Diagnostics.Process.Start(strFilename);
                }

                // These two modes have no sample file, so nothing is written for them.
                if (mode == ImportModes.客户定制 || mode == ImportModes.拉赫xls2)
                {
                    return;
                }

                if (mode == ImportModes.市场定制xls)
                {
                    File.WriteAllBytes(strFilename, Galaxy.Client.TELLERA.Properties.Resources.市场定制);
                    ToolsManagement.ExecuteFile(strFilename);
                }
            }
            catch (Exception ex)
            {
                // Errors from writing or opening the file, such as a missing temp folder under the
                // startup path, are reported here and the dialog stays open.
                Base.ShowError(ex.Message);
            }
        }
    }
}
