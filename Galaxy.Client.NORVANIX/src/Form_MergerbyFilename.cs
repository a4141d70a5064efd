/*
 * Merges .xls workbooks that share a file name across the subfolders of a chosen folder and writes
 * the results into that folder's "合并" subfolder. Picking a folder fills the Rstxls table with one
 * row per file name: path1 holds the first subfolder scanned and path2 holds a later subfolder
 * that has the same name. Merging reads that table, so the folder button must run first. A name
 * found in both subfolders gets a copy of the path1 workbook with every sheet of the path2
 * workbook appended. A name found in one subfolder only is copied unchanged.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.IO;
using Excel = Microsoft.Office.Interop.Excel;
namespace Galaxy.Client.NORVANIX
{
    public partial class Form_MergerbyFilename : Form
    {
        public Form_MergerbyFilename()
        {
            InitializeComponent();
            
        }

        private void groupBox1_Resize(object sender, EventArgs e)
        {
            // Each list box gets 40% of the group box height by integer arithmetic, e.g. 397 * 4 /
            // 10 = 158.
            listBox1.Height = groupBox1.Height * 4 / 10;
            listBox2.Height = (groupBox1.Height * 4 / 10);
            // The button is placed 20 pixels below the first list box, and the second list box 20
            // pixels below the button, so the stack follows the new heights.
            button1.Top = listBox1.Top + listBox1.Height + 20;

            listBox2.Top = button1.Top + button1.Height + 20;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            string SelectedPath = string.Empty;
            int x=0;
            FolderBrowserDialog dlg = new FolderBrowserDialog();

            dlg.ShowDialog();
            
            SelectedPath = dlg.SelectedPath;
            
            FolderTxt.Text = SelectedPath;
            listBox1.Items.Clear();

            // The table is rebuilt on every folder pick, so rows from an earlier folder never
            // reach the merge.
            Rstxls = new DataTable();
            Rstxls.Columns.Add("FileName");
            Rstxls.Columns.Add("path1");
            Rstxls.Columns.Add("path2");

            // Earlier merge output is removed before the subfolders are listed, so the 合并 folder
            // is neither counted nor scanned.
            if (Directory.Exists(FolderTxt.Text + @"\合并"))
            {
                Directory.Delete(FolderTxt.Text + @"\合并", true);
            }

            listBox1.Items.Clear();
            listBox2.Items.Clear();
            if (System.IO.Directory.Exists(SelectedPath))
            {
                DirectoryInfo theFolder = new DirectoryInfo(SelectedPath);

                // With more than two subfolders the scan stops and the table stays empty, so a
                // later merge shows the nothing-to-merge message.
                if(theFolder.GetDirectories().GetLength(0)>2)
                {
                    return;
                }

                foreach (DirectoryInfo NextFolder in theFolder.GetDirectories())
                {
                    FileInfo[] FileList = NextFolder.GetFiles();
                    // ToLower makes the extension test case-insensitive, so ".XLS" matches while
                    // ".xlsx" does not.
                    foreach (FileInfo NextFile in FileList)
                        if (NextFile.Extension.ToLower() == ".xls")
                        {

                            // The first list box shows every matching file, and the second list
                            // box logs the merge.
                            listBox1.Items.Add(NextFile.FullName);


                            // x counts the subfolders already scanned, whether or not they held
                            // .xls files, so only the first subfolder fills path1. E.g. a.xls in
                            // the first subfolder gives ("a.xls", first, ""), and a.xls in the
                            // second then fills path2 of that row.
                            if (x == 0)
                            {
                                Rstxls.Rows.Add(NextFile.Name,NextFolder.FullName,"");
                            }
                            else
                            {

                                // Names are compared after trimming; a name new to a later
                                // subfolder gets its own row with path1 empty.
                                bool bl = false;
                                foreach (DataRow dr1 in Rstxls.Rows)
                                {
                                    if (dr1[0].ToString().Trim() == NextFile.Name.Trim())
                                    {
                                        dr1[2] = NextFolder.FullName; 
                                        bl= true;
                                        break;
                                    }
                                }
                                if (!bl)
                                {
                                    Rstxls.Rows.Add(NextFile.Name,"", NextFolder.FullName);

                                }

                            }

                        }

                    x++;
                }
                
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            object missing = System.Reflection.Missing.Value;

            // The output folder is recreated empty, so the File.Copy calls below, which do not
            // overwrite, meet no files from a previous run.
            if (Directory.Exists(FolderTxt.Text + @"\合并"))
            {
                Directory.Delete(FolderTxt.Text + @"\合并", true);
            }
            System.IO.Directory.CreateDirectory(FolderTxt.Text  + @"\合并");

            
            if (Rstxls != null && Rstxls.Rows.Count > 0)
            {
                foreach (DataRow dr in Rstxls.Rows)
                {
                    // A column counts as filled when it is longer than 3 characters; full folder
                    // names from the scan pass this test and empty columns fail it.
                    if (dr[1].ToString().Trim().Length > 3 && dr[2].ToString().Trim().Length > 3)
                    {
                        // The path1 workbook is copied into the output folder, and that copy is
                        // the target that receives the sheets.
                        File.Copy(dr[1].ToString() + @"\" + dr[0].ToString(), FolderTxt.Text + @"\合并\" + dr[0].ToString());

                        Excel.Application excel1, excel2;

                        string posfilename1 = FolderTxt.Text + @"\合并\" + dr[0].ToString();
                        string posfilename2 = dr[2].ToString() + @"\" + dr[0].ToString();
                        // The path2 workbook is opened through an "o"-prefixed copy in its own
                        // folder, overwriting any existing one; the finally block deletes that
                        // copy.
                        File.Copy(posfilename2, dr[2].ToString() + @"\o" + dr[0].ToString(),true);

                        posfilename2 = dr[2].ToString() + @"\o" + dr[0].ToString();
                        excel1 = new Excel.Application();
                        Excel.Workbook workbook1 = null, workbook2 = null;
                        try
                        {
                        workbook1 = excel1.Workbooks.Open(posfilename1, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                        workbook2 = excel1.Workbooks.Open(posfilename2, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

                        foreach (Excel.Worksheet ws in workbook2.Sheets)
                        {

                            // Each source sheet is added after the target's current last sheet, so
                            // the appended sheets keep their source order; the new sheet is named
                            // "A" plus the source name.
                            Excel.Worksheet ws11 = (Excel.Worksheet)workbook1.Sheets.Add(Type.Missing, (Excel.Worksheet)workbook1.Sheets[workbook1.Sheets.Count], 1, Type.Missing);
                            ws11.Name = "A" + ws.Name;
                            ws.UsedRange.Copy();
                            // E.g. a sheet named "合同" gives "K44", so the paste block is A1:K44.
                            string corner = CopyRange(ws.Name);

                            if (ws.Name.Contains("商检"))
                            {
                                // Values are pasted first and formats second, onto the same target
                                // block. The block runs from the start cell to the corner given by
                                // CopyRange for this sheet name; an unknown name pastes the whole
                                // copied block at the start cell.
                                ws11.Range["A5", corner.Length > 0 ? corner : "A5"].PasteSpecial(Excel.XlPasteType.xlPasteValues, Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone, Type.Missing, Type.Missing);
                                ws11.Range["A5", corner.Length > 0 ? corner : "A5"].PasteSpecial(Excel.XlPasteType.xlPasteFormats, Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone, Type.Missing, Type.Missing);

                            }
                            else
                            {
                                ws11.Range["A1", corner.Length > 0 ? corner : "A1"].PasteSpecial(Excel.XlPasteType.xlPasteValues, Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone, Type.Missing, Type.Missing);
                                ws11.Range["A1", corner.Length > 0 ? corner : "A1"].PasteSpecial(Excel.XlPasteType.xlPasteFormats, Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone, Type.Missing, Type.Missing);
                            }
                            // Column widths for columns 1–29 come from the source's first row, and
                            // row heights for rows 1–59 come from its first column, because the
                            // value and format pastes do not set them.
                            for (int j = 1; j < 30; j++)
                            {
                                Excel.Range rg1 = ws.Cells[1, j];
                                Excel.Range Col2 = ws11.Cells[1, j];


                                Col2.ColumnWidth = rg1.ColumnWidth;
                            }
                            for (int j = 1; j < 60; j++)
                            {
                                Excel.Range rg1 = ws.Cells[j, 1];
                                Excel.Range Col2 = ws11.Cells[j, 1];


                                Col2.RowHeight = rg1.RowHeight;
                            }

                        }

                        // Close(true) saves the target. Setting both workbooks to null keeps the
                        // finally block from closing them a second time.
                        workbook1.Close(true, Type.Missing, Type.Missing);
                        workbook1 = null;
                        workbook2.Close(false, Type.Missing, Type.Missing);
                        workbook2 = null;
                        }
                        finally
                        {
                            // On an exception, any workbook still open is closed unsaved. In every
                            // case Excel is quit, its COM object released, and finalizers run, and
                            // then the temporary "o" copy is deleted.
                            if (workbook1 != null) workbook1.Close(false, Type.Missing, Type.Missing);
                            if (workbook2 != null) workbook2.Close(false, Type.Missing, Type.Missing);
                            excel1.Quit();
                            if (System.Runtime.InteropServices.Marshal.IsComObject(excel1)) System.Runtime.InteropServices.Marshal.FinalReleaseComObject(excel1);
                            excel1 = null;
                            GC.Collect();
                            GC.WaitForPendingFinalizers();
                            File.Delete(posfilename2);
                        }
                        // One log line is written per name that was merged.
                        listBox2.Items.Add("合并" + dr[0].ToString().Trim());

                    }
                    else
                    {
                        // A name found in one subfolder only is copied unchanged from whichever
                        // column is filled.
                        if (dr[2].ToString().Trim().Length > 3)
                        {
                            File.Copy(dr[2].ToString() + @"\" + dr[0].ToString(), FolderTxt.Text + @"\合并\" + dr[0].ToString());
                        }
                        if (dr[1].ToString().Trim().Length > 3)
                        {
                            File.Copy(dr[1].ToString() + @"\" + dr[0].ToString(), FolderTxt.Text + @"\合并\" + dr[0].ToString());

                        }
                    }
                }
                listBox2.Items.Add("合并完成！");
            }
            else
            {
                // Shown when no folder has been scanned, when the scan found no .xls files, or
                // when it stopped on too many subfolders.
                MessageBox.Show("没有要合并的文件");
            }
        }


        /// <summary>
        /// Returns the bottom-right cell of the paste block for a sheet name, taken from the first
        /// substring that matches in the order checked. E.g. "商检合同" matches "合同" before "商检" and
        /// gets "K44". An empty string means no name matched.
        /// </summary>
        private string CopyRange(string SheetName)
        {

            if (SheetName.Contains("NORVANIX"))
            {
                return "M46";
            }
            if (SheetName.Contains("进库清单"))
            {
                return "J32";
            }
            if (SheetName.Contains("提货单"))
            {
                return "J32";
            }
            if (SheetName.Contains("合同"))
            {
                return "K44";
            }
            if (SheetName.Contains("商检"))
            {
                return "S40";
            }
            if (SheetName.Contains("奉贤报关委托"))
            {
                return "L42";
            }
            if (SheetName.Contains("松江报关委托"))
            {
                return "L30";
            }
            if (SheetName.Contains("Export"))
            {
                return "F37";
            }
            
            return string.Empty;
        }


       

        
    }
}
