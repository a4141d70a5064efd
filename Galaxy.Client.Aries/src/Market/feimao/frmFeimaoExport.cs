/*
 * Fills Excel templates with the data of one record and writes them to disk, one workbook for each
 * checked box on the form. The form is built with the record's id. The export button loads that
 * record into an fminfo object once, creates an output folder named after NSR_NameCN, and hands
 * the object and folder to each selected Exp method in a fixed order. Each Exp method writes the
 * template bytes from the resources to a target file, starts Excel through xlsHelper, opens the
 * file, sets cells by row number and column letter, saves, and closes and quits in a finally
 * block. The two select buttons only change the checkboxes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Aries.Properties;
using System.IO;

namespace Galaxy.Client.Aries.Market.feimao
{
    public partial class frmFeimaoExport : Form
    {
        /// <summary>
        /// Id of the record to export, passed to fminfo.GetData when the export button is clicked.
        /// It stays empty until the constructor assigns it.
        /// </summary>
        string fmid = "";

        /// <summary>
        /// The caller supplies the record id here, so one form instance always exports the same
        /// record.
        /// </summary>
        public frmFeimaoExport(string fmid)
        {
            // Must run before anything touches the checkboxes, because it creates every control
            // the click handlers read.
            InitializeComponent();
            this.fmid = fmid;
        }

        //非贸导出
        private void button1_Click(object sender, EventArgs e)
        {
            // Runs the selected exports one after another, each in its own Excel session. Each Exp
            // method catches and shows its own errors, so a failed workbook doesn't stop the ones
            // after it. The success message is still shown in that case. Only failures in loading
            // the record, creating the folder, or the final message and close reach the catch
            // below, and they leave the form open.
            try
            {
                // The record is loaded once, and every Exp method reads the same fminfo instance,
                // so all workbooks of one run share one snapshot of the data.
                fminfo fm = new fminfo();
                fm.GetData(fmid);
                // Each export file name is appended to this folder with a backslash. Because the
                // folder is keyed by NSR_NameCN, two records with the same NSR_NameCN write into
                // the same folder, and same-named files overwrite each other.
                string exDir = "c:\\非贸导出\\" + fm.NSR_NameCN;
                Base.CreateDirectory(exDir);

                // Besides the checkbox, this export needs a nonzero VAT_Amount. With the box
                // checked and VAT_Amount equal to 0, no file is produced and nothing is reported.
                if (chkVAT.Checked && fm.VAT_Amount != 0) ExpVAT(fm, exDir); //增值税纳税申报表（纸质表格）.xlsx
                // Same rule as above: it is skipped when YYS_Amount is 0.
                if (chkYYS.Checked && fm.YYS_Amount != 0) ExpYYS(fm, exDir); //上海市营业税纳税申报表（纸质表格）.xlsx
                // The test is on the sum of both amounts, so it runs when either one is nonzero.
                // Amounts that cancel, such as 100 and -100, skip it. ExpFJS then picks which
                // column to fill.
                if (chkFJS.Checked && fm.VAT_Amount + fm.YYS_Amount != 0) ExpFJS(fm, exDir); //上海市工商企业城建税等税费申报表（纸质表格）.xlsx
                // Skipped when SDS_Amount is 0. ExpSDS also depends on SDS_Rate to pick the
                // section it fills.
                if (chkSDS.Checked && fm.SDS_Amount != 0) ExpSDS(fm, exDir); //中华人民共和国扣缴企业所得税报告表（纸质表格）.xlsx
                // From here on, the exports depend only on their checkbox and not on any amount.
                if (chkSDHD.Checked) ExpSDHD(fm, exDir); //三代核定表五万美金以下不出证项目适用（纸质表格）.xlsx

                if (chkSWBA.Checked) ExpSWBA(fm, exDir); //服务贸易等项目对外支付税务备案表（纸质表格）.xlsx
                if (chkHTBA.Checked) ExpHTBA(fm, exDir); //扣缴企业所得税合同备案登记表纸质表格（纸质表格）.xlsx

                if (chkXMBG.Checked) ExpXMBGB(fm, exDir); //境内机构和个人发包工程作业或劳务项目报告表（纸质表格）.xlsx

                // The three exports below use the second set of templates. They write some of the
                // same data as ExpSWBA, ExpHTBA and ExpXMBGB, but to different cells and with
                // extra fields.
                if (chkSWBA2.Checked) ExpSWBA2(fm, exDir); //2 服务贸易等项目对外支付备案表客户端（电子模板）.xlsx
                if (chkHTBA2.Checked) ExpHTBA2(fm, exDir); //2 扣缴企业所得税合同备案登记（电子模版）.xlsx
                if (chkXMBG2.Checked) ExpXMBGB2(fm, exDir); //2 境内机构和个人发包工程作业或劳务项目报告登记(电子模版)

                Base.ShowInfo("导出excel完毕 !");
                // The form closes only after the whole sequence has run. A second export needs a
                // new form instance.
                this.Close();
            }
            catch (Exception err)
            {
                Base.ShowError(err);
            }

        }

        //增值税纳税申报表（纸质表格）.xlsx
        private void ExpVAT(fminfo fm, string exDir)
        {
            // Fills the template behind chkVAT: tax number, NSR_NameCN, today's date, VAT_Amount
            // and VAT_Tax. The pattern here repeats in every Exp method. File.WriteAllBytes
            // creates or overwrites the target, so a rerun replaces the earlier output. The file
            // must exist on disk before FileOpen, because Excel edits that copy and not the
            // resource.
            xlsHelper xls = new xlsHelper();
            try
            {
                string exFile = exDir + "\\增值税纳税申报表(纸质表格).xlsx";
                File.WriteAllBytes(exFile, Resources.fm增值税纳税申报表纸质表格);
                xls.ExcelStart();
                xls.FileOpen(exFile, 1);

                xls.SetCell(3, "C", fm.NSR_TaxNo);
                xls.SetCell(4, "D", fm.NSR_NameCN);
                // Today's date is formatted as year-month-day digits, so the stamp is the day of
                // the export, not a date taken from the record.
                xls.SetCell(5, "I", DateTime.Now.ToString("yyyy-MM-dd"));
                xls.SetCell(8, "H", fm.VAT_Amount);
                xls.SetCell(22, "H", fm.VAT_Tax);

                xls.Save();
            }
            catch (Exception err)
            {
                // Only the message text is shown. The exception goes no further, so button1_Click
                // keeps going with the next export.
                Base.ShowError("生成[增值税纳税申报表]时发生错误: \r\n\r\n" + err.Message);
            }
            finally
            {
                // Runs whether the fill succeeded or threw, so the Excel instance started above is
                // shut down in both cases. The workbook is closed before Excel quits, and the same
                // order is used in every Exp method.
                if (xls != null)
                {
                    xls.FileClose();
                    xls.ExcelQuit();
                    xls = null;
                }
            }

        }
        //上海市营业税纳税申报表（纸质表格）.xlsx
        private void ExpYYS(fminfo fm, string exDir)
        {
            xlsHelper xls = new xlsHelper();
            try
            {
                string exFile = exDir + "\\上海市营业税纳税申报表（纸质表格）.xlsx";
                File.WriteAllBytes(exFile, Resources.fm上海市营业税纳税申报表纸质表格);
                xls.ExcelStart();
                xls.FileOpen(exFile, 1);

                // In Excel a leading apostrophe marks an entry as text, so identifiers such as tax
                // numbers and codes keep leading zeros and aren't turned into numbers or
                // scientific notation. Values written without it, like the amounts below, are left
                // for Excel to read as numbers.
                xls.SetCell(2, "E", "'" + fm.NSR_TaxNo);
                xls.SetCell(3, "B", fm.NSR_NameCN);
                xls.SetCell(4, "B", fm.NSR_Address);
                xls.SetCell(2, "N", "'" + fm.NSR_Code);
                xls.SetCell(16, "G", fm.YYS_Amount);
                xls.SetCell(16, "I", fm.YYS_Tax);

                xls.Save();
            }
            catch (Exception err)
            {
                Base.ShowError("生成[上海市营业税纳税申报表]时发生错误: \r\n\r\n" + err.Message);
            }
            finally
            {
                if (xls != null)
                {
                    xls.FileClose();
                    xls.ExcelQuit();
                    xls = null;
                }
            }

        }
        //中华人民共和国扣缴企业所得税报告表（纸质表格）.xlsx
        private void ExpSDS(fminfo fm, string exDir)
        {
            // Fills the template behind chkSDS. Party and contract fields always go in the top
            // rows, and SDS_Rate then chooses which of two lower sections is filled.
            xlsHelper xls = new xlsHelper();
            try
            {
                string exFile = exDir + "\\中华人民共和国扣缴企业所得税报告表（纸质表格）.xlsx";
                File.WriteAllBytes(exFile, Resources.fm中华人民共和国扣缴企业所得税报告表纸质表格);
                xls.ExcelStart();
                xls.FileOpen(exFile, 1);

                xls.SetCell(5, "C", "'" + fm.NSR_TaxNo);
                // Chinese and English names go in stacked cells with label prefixes. The same
                // layout is used for SKR names and addresses below.
                xls.SetCell(6, "C", "中: " + fm.NSR_NameCN);
                xls.SetCell(7, "C", "英: " + fm.NSR_NameEN);
                xls.SetCell(8, "C", "'" + fm.NSR_Address);
                xls.SetCell(7, "I", "'" + fm.NSR_PersonC);
                xls.SetCell(8, "I", "'" + fm.NSR_Tel);
                xls.SetCell(9, "I", "'" + fm.NSR_Zip);
                xls.SetCell(12, "C", "'" + fm.SKR_Country);
                xls.SetCell(13, "C", "中: " + fm.SKR_NameCN);
                xls.SetCell(14, "C", "英: " + fm.SKR_NameEN);
                xls.SetCell(13, "G", "中: " + fm.SKR_AddCN);
                xls.SetCell(14, "G", "英: " + fm.SKR_AddEN);
                xls.SetCell(16, "C", "'" + fm.ht_SDCategory);
                xls.SetCell(17, "C", "'" + fm.ht_Name);
                xls.SetCell(17, "I", "'" + fm.ht_No);
                // Keeps only the text before the first space. A value made of a date and a time of
                // day loses the time, and a value with no space is written whole. A null value
                // throws here and ends up in this method's catch.
                xls.SetCell(18, "C", "'" + fm.ht_DTBegin.Split(' ')[0]);
                xls.SetCell(18, "E", "'" + fm.ht_DTEnd.Split(' ')[0]);
                xls.SetCell(18, "I", fm.ht_Currency2 + " " + fm.ht_Amount);

                // The rate is compared as an exact string. "10%" fills rows 22 to 30 from the
                // contract fields: currency, amount, ht_Rate, ht_AmountCN repeated in rows 25, 26
                // and 28, and SDS_Tax. Any other value fills rows 36 to 40 instead.
                if (fm.SDS_Rate == "10%")
                {
                    xls.SetCell(22, "G", fm.ht_Currency);
                    xls.SetCell(23, "G", fm.ht_Amount);
                    xls.SetCell(24, "G", fm.ht_Rate);
                    xls.SetCell(25, "G", fm.ht_AmountCN);
                    xls.SetCell(26, "G", fm.ht_AmountCN);
                    xls.SetCell(28, "G", fm.ht_AmountCN);
                    xls.SetCell(30, "G", fm.SDS_Tax);
                }
                else
                {
                    // Second section. Row 37 holds the percentage from the second factor of the
                    // rate string, and row 38 holds SDS_Amount times that factor, rounded to 2
                    // decimals. For SDS_Amount 12345.67 with "25%*30%", the product is 3703.701,
                    // so 3703.70 is written. Rates that match none of the three strings leave rows
                    // 37 and 38 untouched, while rows 36, 39 and 40 are still written.
                    xls.SetCell(36, "G", fm.SDS_Amount);
                    if (fm.SDS_Rate == "25%*20%")
                    {
                        xls.SetCell(37, "G", "20%");
                        xls.SetCell(38, "G", Math.Round(fm.SDS_Amount * 0.2m, 2));
                    }
                    else if (fm.SDS_Rate == "25%*30%")
                    {
                        xls.SetCell(37, "G", "30%");
                        xls.SetCell(38, "G", Math.Round(fm.SDS_Amount * 0.3m, 2));
                    }
                    else if (fm.SDS_Rate == "25%*40%")
                    {
                        xls.SetCell(37, "G", "40%");
                        xls.SetCell(38, "G", Math.Round(fm.SDS_Amount * 0.4m, 2));
                    }
                    // The 25% is written as fixed text. SDS_Tax is copied as loaded and is not
                    // worked out from the cells above.
                    xls.SetCell(39, "G", "25%");
                    xls.SetCell(40, "G", fm.SDS_Tax);

                }


                xls.Save();
            }
            catch (Exception err)
            {
                Base.ShowError("生成[中华人民共和国扣缴企业所得税报告表]时发生错误: \r\n\r\n" + err.Message);
            }
            finally
            {
                if (xls != null)
                {
                    xls.FileClose();
                    xls.ExcelQuit();
                    xls = null;
                }
            }

        }
        //上海市工商企业城建税等税费申报表（纸质表格）.xlsx
        private void ExpFJS(fminfo fm, string exDir)
        {
            // Fills the template behind chkFJS. The header cell gets the current year and month,
            // NSR fields go in the next rows, and one tax column is repeated in rows 12, 13, 16
            // and 17.
            xlsHelper xls = new xlsHelper();
            try
            {
                string exFile = exDir + "\\上海市工商企业城建税等税费申报表（纸质表格）.xlsx";
                File.WriteAllBytes(exFile, Resources.fm上海市工商企业城建税等税费申报表纸质表格);
                xls.ExcelStart();
                xls.FileOpen(exFile, 1);

                // Year and month come from the clock at export time, so the stated period is the
                // month of export.
                xls.SetCell(2, "A", string.Format("所属时期 {0} 年 {1} 月", DateTime.Now.ToString("yyyy"), DateTime.Now.ToString("MM")));
                xls.SetCell(3, "C", fm.NSR_NameCN);
                xls.SetCell(3, "J", fm.NSR_Address);
                xls.SetCell(5, "C", "'" + fm.NSR_TaxNo);
                xls.SetCell(6, "C", "'" + fm.NSR_Code);
                // The branches are exclusive, and VAT is tested first. With VAT_Amount 200 and
                // YYS_Amount 300, only column D gets VAT_Tax and column G stays empty. Column G is
                // written only when VAT_Amount is 0 and YYS_Amount is not. A sum of zero never
                // reaches here, because button1_Click skips the call.
                if (fm.VAT_Amount != 0)
                {
                    xls.SetCell(12, "D", fm.VAT_Tax);
                    xls.SetCell(13, "D", fm.VAT_Tax);
                    xls.SetCell(16, "D", fm.VAT_Tax);
                    xls.SetCell(17, "D", fm.VAT_Tax);
                }
                else if (fm.YYS_Amount != 0)
                {
                    xls.SetCell(12, "G", fm.YYS_Tax);
                    xls.SetCell(13, "G", fm.YYS_Tax);
                    xls.SetCell(16, "G", fm.YYS_Tax);
                    xls.SetCell(17, "G", fm.YYS_Tax);
                }

                xls.Save();
            }
            catch (Exception err)
            {
                Base.ShowError("生成[上海市工商企业城建税等税费申报表]时发生错误: \r\n\r\n" + err.Message);
            }
            finally
            {
                if (xls != null)
                {
                    xls.FileClose();
                    xls.ExcelQuit();
                    xls = null;
                }
            }

        }
        //三代核定表五万美金以下不出证项目适用（纸质表格）.xlsx
        private void ExpSDHD(fminfo fm, string exDir)
        {
            // Fills the template behind chkSDHD. All values go on one row, 4, in columns A to J,
            // so the template must reserve that row.
            xlsHelper xls = new xlsHelper();
            try
            {
                string exFile = exDir + "\\三代核定表五万美金以下不出证项目适用（纸质表格）.xlsx";
                File.WriteAllBytes(exFile, Resources.fm三代核定表五万美金以下不出证项目适用纸质表格);
                xls.ExcelStart();
                xls.FileOpen(exFile, 1);

                xls.SetCell(4, "A", "'" + fm.NSR_Code);
                xls.SetCell(4, "B", "'" + fm.NSR_NameCN);
                // Chinese and English parts share one cell, split by a line break. Whether it
                // shows as two lines depends on the template's cell formatting.
                xls.SetCell(4, "C", "'" + fm.SKR_NameCN + "\r\n" + fm.SKR_NameEN);
                xls.SetCell(4, "D", "'" + fm.SKR_AddCN + "\r\n" + fm.SKR_AddEN);
                // The boolean becomes one of two fixed text values for yes and no. The same
                // mapping is used in every method that writes SKR_isGuanlian.
                xls.SetCell(4, "E", fm.SKR_isGuanlian ? "是" : "否");
                xls.SetCell(4, "F", fm.SKR_Country);
                xls.SetCell(4, "G", fm.SKR_PersonC);
                xls.SetCell(4, "H", fm.ht_Name);
                // The amount and currency are joined in one text cell, amount first, so this cell
                // is not numeric.
                xls.SetCell(4, "I", fm.ht_Amount + " " + fm.ht_Currency2);
                xls.SetCell(4, "J", fm.ht_DTBegin + " ~ " + fm.ht_DTEnd);

                xls.Save();
            }
            catch (Exception err)
            {
                Base.ShowError("生成[三代核定表五万美金以下不出证项目适用]时发生错误: \r\n\r\n" + err.Message);
            }
            finally
            {
                if (xls != null)
                {
                    xls.FileClose();
                    xls.ExcelQuit();
                    xls = null;
                }
            }

        }
        //境内机构和个人发包工程作业或劳务项目报告表（纸质表格）.xlsx
        private void ExpXMBGB(fminfo fm, string exDir)
        {
            // Fills the template behind chkXMBG: the NSR contact block, the SKR block, then
            // project and contract details. Almost every value is text-prefixed.
            xlsHelper xls = new xlsHelper();
            try
            {
                string exFile = exDir + "\\境内机构和个人发包工程作业或劳务项目报告表（纸质表格）.xlsx";
                File.WriteAllBytes(exFile, Resources.fm境内机构和个人发包工程作业或劳务项目报告表纸质表格);
                xls.ExcelStart();
                xls.FileOpen(exFile, 1);

                xls.SetCell(4, "C", "'" + fm.NSR_NameCN);
                xls.SetCell(4, "F", "'" + fm.NSR_TaxNo);

                xls.SetCell(5, "C", "'" + fm.NSR_PersonC);
                xls.SetCell(5, "E", "'" + fm.NSR_Tel);
                xls.SetCell(5, "G", "'" + fm.NSR_Fax);

                xls.SetCell(6, "C", "'" + fm.SKR_NameCN);
                xls.SetCell(7, "C", fm.SKR_isGuanlian ? "是" : "否"); //是否与发包人存在关联交易
                xls.SetCell(7, "F", "'" + fm.SKR_Country);

                xls.SetCell(8, "C", fm.SKR_AddCN);
                // Bank name and account share one cell, separated by a space. The electronic
                // variant puts them in separate cells.
                xls.SetCell(9, "C", "'" + fm.SKR_BankName + " " + fm.SKR_BankAccount);

                xls.SetCell(10, "C", "'" + fm.SKR_PersonC);
                xls.SetCell(10, "E", "'" + fm.SKR_Tel);
                xls.SetCell(10, "G", "'" + fm.SKR_Fax);

                xls.SetCell(13, "C", "'" + fm.ht_ItemName);  //项目名称
                xls.SetCell(18, "C", "'" + fm.ht_Name); //合同名称

                xls.SetCell(19, "D", "'" + fm.ht_Jobplace);
                xls.SetCell(19, "G", "'" + fm.ht_Jobpersons);
                // The contract period is one text cell in the form of start, tilde, end, built
                // from the raw strings without trimming.
                xls.SetCell(20, "C", "'" + fm.ht_DTBegin + " ~ " + fm.ht_DTEnd);
                xls.SetCell(20, "G", "'" + fm.ht_DTSign);
                xls.SetCell(21, "C", "'" + fm.ht_Amount + " " + fm.ht_Currency2);
                xls.SetCell(21, "G", "'" + fm.ht_PayedCount);


                xls.Save();
            }
            catch (Exception err)
            {
                Base.ShowError("生成[境内机构和个人发包工程作业或劳务项目报告表]时发生错误: \r\n\r\n" + err.Message);
            }
            finally
            {
                if (xls != null)
                {
                    xls.FileClose();
                    xls.ExcelQuit();
                    xls = null;
                }
            }

        }
        //2 境内机构和个人发包工程作业或劳务项目报告登记(电子模版)
        private void ExpXMBGB2(fminfo fm, string exDir)
        {
            // Fills the electronic variant of the chkXMBG template. It has the same parties and
            // contract as ExpXMBGB, split into separate cells, and adds SKR_tmpcode and
            // ht_ItemCategory.
            xlsHelper xls = new xlsHelper();
            try
            {
                string exFile = exDir + "\\境内机构和个人发包工程作业或劳务项目报告登记(电子模版).xlsx";
                File.WriteAllBytes(exFile, Resources.fm2境内机构和个人发包工程作业或劳务项目报告登记电子模版);
                xls.ExcelStart();
                xls.FileOpen(exFile, 1);

                xls.SetCell(3, "C", "'" + fm.NSR_Code);
                xls.SetCell(3, "E", "'" + fm.NSR_NameCN);
                xls.SetCell(4, "C", "'" + fm.NSR_PersonC);
                xls.SetCell(4, "E", "'" + fm.NSR_Tel);
                xls.SetCell(4, "G", "'" + fm.NSR_Fax);
                xls.SetCell(5, "C", "'" + fm.SKR_tmpcode);
                xls.SetCell(5, "E", "'" + fm.SKR_NameCN);
                xls.SetCell(6, "C", "'" + fm.SKR_NameEN);
                xls.SetCell(6, "G", "'" + fm.SKR_Country);
                xls.SetCell(7, "C", fm.SKR_AddCN);
                xls.SetCell(8, "C", fm.SKR_AddEN);
                xls.SetCell(9, "C", "'" + fm.SKR_BankName);
                xls.SetCell(9, "G", "'" + fm.SKR_BankAccount);
                xls.SetCell(10, "C", "'" + fm.SKR_PersonC);
                xls.SetCell(10, "E", "'" + fm.SKR_Tel);
                xls.SetCell(10, "G", "'" + fm.SKR_Fax);
                xls.SetCell(13, "C", "'" + fm.ht_ItemName);
                xls.SetCell(13, "E", "'" + fm.ht_ItemCategory);
                xls.SetCell(14, "C", "'" + fm.ht_Name);
                xls.SetCell(14, "G", "'" + fm.ht_No);
                xls.SetCell(15, "C", "'" + fm.ht_Jobplace);
                xls.SetCell(15, "G", "'" + fm.ht_Jobpersons);
                xls.SetCell(16, "C", "'" + fm.ht_DTBegin);
                xls.SetCell(16, "E", "'" + fm.ht_DTEnd);
                xls.SetCell(16, "G", "'" + fm.ht_DTSign);
                // The amount is text-prefixed here too, so in this workbook it is stored as text,
                // unlike ExpSWBA and ExpHTBA, which write ht_Amount bare.
                xls.SetCell(17, "C", "'" + fm.ht_Amount);
                xls.SetCell(17, "E", "'" + fm.ht_Currency);
                xls.SetCell(17, "G", "'" + fm.ht_AmountCN);
                xls.SetCell(18, "C", "'" + fm.ht_PayedCount);

                xls.Save();
            }
            catch (Exception err)
            {
                Base.ShowError("生成[境内机构和个人发包工程作业或劳务项目报告登记(电子模版)]时发生错误: \r\n\r\n" + err.Message);
            }
            finally
            {
                if (xls != null)
                {
                    xls.FileClose();
                    xls.ExcelQuit();
                    xls = null;
                }
            }
        }

        //服务贸易等项目对外支付税务备案表（纸质表格）.xlsx
        private void ExpSWBA(fminfo fm, string exDir)
        {
            // Fills the template behind chkSWBA: the NSR block with bank details, the SKR block,
            // then the contract amount, amount already paid and current payment, each with its own
            // currency cell.
            xlsHelper xls = new xlsHelper();
            try
            {
                string exFile = exDir + "\\服务贸易等项目对外支付税务备案表（纸质表格）.xlsx";
                File.WriteAllBytes(exFile, Resources.fm服务贸易等项目对外支付税务备案表纸质表格);
                xls.ExcelStart();
                xls.FileOpen(exFile, 1);

                xls.SetCell(4, "D", fm.NSR_NameCN);
                xls.SetCell(5, "D", "'" + fm.NSR_TaxNo);
                xls.SetCell(6, "D", fm.NSR_Address);
                xls.SetCell(7, "D", "'" + fm.NSR_BankName);
                xls.SetCell(7, "H", "'" + fm.NSR_BankAccount);
                xls.SetCell(8, "D", "'" + fm.NSR_PersonC);
                xls.SetCell(8, "H", "'" + fm.NSR_Tel);

                xls.SetCell(10, "D", "'" + fm.SKR_NameCN);
                xls.SetCell(10, "H", "'" + fm.SKR_Country);
                xls.SetCell(11, "D", "'" + fm.SKR_AddCN);
                xls.SetCell(11, "H", fm.SKR_isGuanlian ? "是" : "否"); //是否与发包人存在关联交易
                xls.SetCell(12, "D", "'" + fm.SKR_BankName);
                xls.SetCell(12, "H", "'" + fm.SKR_BankAccount);

                xls.SetCell(13, "C", "'" + fm.ht_Name); //合同名称
                xls.SetCell(13, "H", "'" + fm.ht_No);
                // The three amounts in this method are written without the apostrophe, so Excel
                // can treat them as numbers. Their currency codes are kept as text.
                xls.SetCell(14, "E", fm.ht_Amount);
                xls.SetCell(14, "G", "'" + fm.ht_Currency);
                xls.SetCell(15, "C", fm.ht_PayedAmount);
                xls.SetCell(15, "G", "'" + fm.ht_PayedCurrency);
                xls.SetCell(16, "C", fm.ht_PaynowAmount);
                xls.SetCell(16, "E", "'" + fm.ht_PaynowCurrency);
                xls.SetCell(16, "H", "'" + fm.ht_PaynowDT);
                // This template's period uses a hyphen between start and end, where the other
                // templates use a tilde.
                xls.SetCell(17, "C", "'" + fm.ht_DTBegin + " - " + fm.ht_DTEnd);

                xls.Save();
            }
            catch (Exception err)
            {
                Base.ShowError("生成[服务贸易等项目对外支付税务备案表]时发生错误: \r\n\r\n" + err.Message);
            }
            finally
            {
                if (xls != null)
                {
                    xls.FileClose();
                    xls.ExcelQuit();
                    xls = null;
                }
            }

        }
        //2 服务贸易等项目对外支付备案表客户端（电子模板）.xlsx
        private void ExpSWBA2(fminfo fm, string exDir)
        {
            // Fills the electronic template behind chkSWBA2. The cells mostly follow ExpSWBA, plus
            // SKR_tmpcode, ht_PayedItem and ht_Rate.
            xlsHelper xls = new xlsHelper();
            try
            {
                string exFile = exDir + "\\服务贸易等项目对外支付备案表客户端（电子模板）.xlsx";
                File.WriteAllBytes(exFile, Resources.fm2服务贸易等项目对外支付备案表客户端电子模版2);
                xls.ExcelStart();
                xls.FileOpen(exFile, 1);

                xls.SetCell(2, "C", "'" + fm.NSR_Code);
                xls.SetCell(2, "E", "'" + fm.NSR_NameCN);
                xls.SetCell(3, "C", "'" + fm.NSR_Address);
                xls.SetCell(4, "C", "'" + fm.NSR_PersonC);
                xls.SetCell(4, "E", "'" + fm.NSR_Tel);
                xls.SetCell(5, "C", "'" + fm.NSR_BankName);
                xls.SetCell(6, "C", "'" + fm.NSR_BankAccount);
                xls.SetCell(7, "C", "'" + fm.SKR_tmpcode);
                xls.SetCell(7, "E", "'" + fm.SKR_NameCN);
                xls.SetCell(8, "C", "'" + fm.SKR_AddCN);
                xls.SetCell(9, "C", "'" + fm.SKR_BankName);
                xls.SetCell(10, "C", "'" + fm.SKR_BankAccount);
                xls.SetCell(10, "E", "'" + fm.SKR_Country);
                xls.SetCell(11, "C", fm.SKR_isGuanlian ? "是" : "否"); 
                xls.SetCell(13, "C",  "'" + fm.ht_Name); //合同名称
                xls.SetCell(13, "E", "'" + fm.ht_No);
                xls.SetCell(15, "C", fm.ht_Amount); 
                xls.SetCell(15, "E",  "'" + fm.ht_Currency); 
                xls.SetCell(16, "C", fm.ht_PayedAmount); 
                xls.SetCell(16, "E", fm.ht_PayedItem); 
                xls.SetCell(17, "C", fm.ht_PaynowDT); 
                // Current payment amount and currency are joined into one cell, so this value is
                // text, not a number.
                xls.SetCell(17, "E", fm.ht_PaynowAmount + " " + fm.ht_PaynowCurrency); 
                xls.SetCell(18, "E",  "'" + fm.ht_Rate); 
                xls.SetCell(19, "C",  "'" + fm.ht_DTBegin); 
                xls.SetCell(19, "E",  "'" + fm.ht_DTEnd); 

                xls.Save();
            }
            catch (Exception err)
            {
                Base.ShowError("生成[服务贸易等项目对外支付备案表客户端(电子模板)]时发生错误: \r\n\r\n" + err.Message);
            }
            finally
            {
                if (xls != null)
                {
                    xls.FileClose();
                    xls.ExcelQuit();
                    xls = null;
                }
            }
        }

        //扣缴企业所得税合同备案登记表纸质表格（纸质表格）.xlsx
        private void ExpHTBA(fminfo fm, string exDir)
        {
            // Fills the template behind chkHTBA: NSR and SKR contact blocks with the PersonF and
            // PersonC fields side by side, then the contract rows 14 to 21.
            xlsHelper xls = new xlsHelper();
            try
            {
                string exFile = exDir + "\\扣缴企业所得税合同备案登记表纸质表格（纸质表格）.xlsx";
                File.WriteAllBytes(exFile, Resources.fm扣缴企业所得税合同备案登记表纸质表格);
                xls.ExcelStart();
                xls.FileOpen(exFile, 1);

                xls.SetCell(3, "C", fm.NSR_NameCN);
                xls.SetCell(4, "C", fm.NSR_NameEN);
                xls.SetCell(5, "D", "'" + fm.NSR_TaxNo);
                xls.SetCell(6, "C", fm.NSR_Address);
                // Unlike most other methods, names, telephone and fax here are written without the
                // apostrophe, so a value made only of digits may be turned into a number by Excel.
                xls.SetCell(7, "C", fm.NSR_PersonF);
                xls.SetCell(7, "E", fm.NSR_PersonC);
                xls.SetCell(7, "G", fm.NSR_Tel);
                xls.SetCell(7, "I", fm.NSR_Fax);

                xls.SetCell(8, "C", "'" + fm.SKR_NameCN);
                xls.SetCell(9, "C", "'" + fm.SKR_NameEN);
                xls.SetCell(10, "C", "'" + fm.SKR_Country);
                xls.SetCell(10, "G", fm.SKR_isGuanlian ? "是" : "否");
                xls.SetCell(11, "D", "'" + fm.SKR_AddCN);
                xls.SetCell(12, "D", "'" + fm.SKR_AddEN);
                xls.SetCell(13, "C", fm.SKR_PersonF);
                xls.SetCell(13, "E", fm.SKR_PersonC);
                xls.SetCell(13, "G", fm.SKR_Tel);
                xls.SetCell(13, "I", fm.SKR_Fax);

                xls.SetCell(14, "D", "'" + fm.ht_Name);
                xls.SetCell(15, "C", "'" + fm.ht_No);
                xls.SetCell(16, "C", fm.ht_DTSign);
                xls.SetCell(17, "C", "'" + fm.ht_DTBegin + " ~ " + fm.ht_DTEnd);
                xls.SetCell(18, "C", fm.ht_Amount);
                xls.SetCell(19, "C", "'" + fm.ht_Currency);
                xls.SetCell(20, "C", fm.ht_ItemName);
                xls.SetCell(21, "C", "'" + fm.ht_PayedCount);

                xls.Save();
            }
            catch (Exception err)
            {
                Base.ShowError("生成[扣缴企业所得税合同备案登记表]时发生错误: \r\n\r\n" + err.Message);
            }
            finally
            {
                if (xls != null)
                {
                    xls.FileClose();
                    xls.ExcelQuit();
                    xls = null;
                }
            }

        }
        //2 扣缴企业所得税合同备案登记（电子模版）.xlsx
        private void ExpHTBA2(fminfo fm, string exDir)
        {
            // Fills the electronic template behind chkHTBA2: the ExpHTBA data in a denser grid,
            // plus NSR_Zip, SKR_tmpcode, ht_AmountCN, ht_PayedItem and ht_SDCategory.
            xlsHelper xls = new xlsHelper();
            try
            {
                string exFile = exDir + "\\扣缴企业所得税合同备案登记（电子模版）.xlsx";
                File.WriteAllBytes(exFile, Resources.fm2扣缴企业所得税合同备案登记电子模版);
                xls.ExcelStart();
                xls.FileOpen(exFile, 1);

                xls.SetCell(4, "C", "'" + fm.NSR_Code);
                xls.SetCell(4, "E", "'" + fm.NSR_NameCN);
                xls.SetCell(5, "C", "'" + fm.NSR_NameEN);
                xls.SetCell(5, "G", "'" + fm.NSR_Zip);
                xls.SetCell(6, "C", "'" + fm.NSR_Address);
                xls.SetCell(6, "G", "'" + fm.NSR_PersonF);
                xls.SetCell(7, "C", "'" + fm.NSR_PersonC);
                xls.SetCell(7, "E", "'" + fm.NSR_Tel);
                xls.SetCell(7, "G", "'" + fm.NSR_Fax);

                xls.SetCell(8, "C", "'" + fm.SKR_tmpcode);
                xls.SetCell(8, "E", "'" + fm.SKR_NameCN);
                xls.SetCell(9, "C", "'" + fm.SKR_NameEN);
                xls.SetCell(9, "G", "'" + fm.SKR_Country);
                xls.SetCell(10, "C", "'" + fm.SKR_AddCN);
                xls.SetCell(11, "C", "'" + fm.SKR_AddEN);
                xls.SetCell(11, "G", "'" + fm.SKR_PersonF);
                xls.SetCell(12, "C", "'" + fm.SKR_PersonC);
                xls.SetCell(12, "E", "'" + fm.SKR_Tel);
                xls.SetCell(12, "G", "'" + fm.SKR_Fax);

                xls.SetCell(13, "C", "'" + fm.ht_Name);
                xls.SetCell(13, "G", "'" + fm.ht_No);
                // The signing date and the amount on row 15 are written bare. The surrounding
                // cells are text-prefixed.
                xls.SetCell(14, "C", fm.ht_DTSign);
                xls.SetCell(14, "E", "'" + fm.ht_DTBegin);
                xls.SetCell(14, "G", "'" + fm.ht_DTEnd);
                xls.SetCell(15, "C", fm.ht_Amount);
                xls.SetCell(15, "E", "'" + fm.ht_Currency);
                xls.SetCell(15, "G", "'" + fm.ht_AmountCN);
                xls.SetCell(16, "C", fm.ht_PayedItem);
                xls.SetCell(16, "G", "'" + fm.ht_PayedCount);
                xls.SetCell(17, "C", "'" + fm.ht_SDCategory);

                xls.Save();
            }
            catch (Exception err)
            {
                Base.ShowError("生成[扣缴企业所得税合同备案登记电子模版]时发生错误: \r\n\r\n" + err.Message);
            }
            finally
            {
                if (xls != null)
                {
                    xls.FileClose();
                    xls.ExcelQuit();
                    xls = null;
                }
            }
        }

        /// <summary>
        /// Ticks all eleven export boxes but starts nothing; the export button still has to be
        /// pressed. Adding an export checkbox means updating this handler, the one below and
        /// button1_Click together.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            chkVAT.Checked = true;
            chkYYS.Checked = true;
            chkFJS.Checked = true;
            chkSDS.Checked = true;
            chkSDHD.Checked = true;

            chkXMBG.Checked = true;
            chkSWBA.Checked = true;
            chkHTBA.Checked = true;

            chkXMBG2.Checked = true;
            chkSWBA2.Checked = true;
            chkHTBA2.Checked = true;
        }

        /// <summary>
        /// Clears the same eleven boxes as the handler above. With all of them cleared, the export
        /// button only creates the folder, shows the success message and closes the form.
        /// </summary>
        private void btnNoSelectAll_Click(object sender, EventArgs e)
        {
            chkVAT.Checked = false;
            chkYYS.Checked = false;
            chkFJS.Checked = false;
            chkSDS.Checked = false;
            chkSDHD.Checked = false;

            chkXMBG.Checked = false;
            chkSWBA.Checked = false;
            chkHTBA.Checked = false;

            chkXMBG2.Checked = false;
            chkSWBA2.Checked = false;
            chkHTBA2.Checked = false;
        }
    }

}
