/*
 * Loads rows from an Excel sheet into the grid's in-memory table, then inserts them one at a time
 * through a stored procedure. ShowForm must be the entry point: it resizes and styles the grid,
 * adds the two buttons, then opens the form modally. LoadExcelFile replaces the table's rows with
 * the sheet's rows. Import then walks that same table and writes each returned ID back into the
 * row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Environment.CommonForm;
using Galaxy.Client.Environment.ControlExtend;
using Galaxy.Client.Environment.PrintHelper;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;

namespace Galaxy.Client.FreeCCC.ResearchTesting
{
    public partial class frmRegisterImport : frmEdit
    {
        public frmRegisterImport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示界面
        /// </summary>
        /// <returns>对话框返回值</returns>
        public new DialogResult ShowForm()
        {
            this.InitForm();
            this.InitEvent();
            return base.ShowDialog();
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitForm()
        {
            // Set at runtime, so it overrides the client size from the designer.
            this.Size = new System.Drawing.Size(1000, 700);

            #region 表格控件

            ultGridHelper.EXSetGridNormalStyle(this.ultGrid, false, false);
            ultGridHelper.EXSetColumnSummary(this.ultGrid, true);
            ultGridHelper.EXSetColumnNumeric(this.ultGrid, "金额,2");
            ultGridHelper.EXSetColumnDate(this.ultGrid, "发运日期,进口日期,有效期,延期日期");

            #endregion
        }

        /// <summary>
        /// 绑定事件处理
        /// </summary>
        private void InitEvent()
        {
            this.AddButton("载入Excel文件", () => { this.LoadExcelFile(); });
            this.AddButton("导入", () => { this.Import(); });

        }

        /// <summary>
        /// 选择Excel文件
        /// </summary>
        protected void LoadExcelFile()
        {
            try
            {
                string[,] selectedPath = FileManagement.OpenExcelDialog(false);

                if (selectedPath == null)
                {
                    return;
                }

                // The filter keeps only sheet rows whose two ID columns are not null, so the sheet
                // must have columns with those names.
                DataTable dtExcel = ToolsManagement.GetXlsFileToDatatable(selectedPath[0, 1], "testing", true, "国检监督机构ID is not null and 代理公司ID is not null");
                DataTable dt = this.ds.Tables["v_RecordForResearchTesting"];
                // Clearing first makes each load replace the earlier rows rather than append to
                // them.
                dt.Clear();
                DataRow dr;
                foreach (DataRow dri in dtExcel.Rows)
                {
                    dr = dt.NewRow();

                    // Mapping is by position: sheet column 0 goes to 国检监督机构ID and column 20 to
                    // 原产国, and 免办记录ID stays empty until Import fills it. A sheet with fewer than
                    // 21 columns, or a value the typed int, date or decimal columns cannot take,
                    // throws to the catch below and keeps the rows already added.
                    dr["国检监督机构ID"] = dri[0];
                    dr["代理公司ID"] = dri[1];
                    dr["合同协议号"] = dri[2];
                    dr["海关编号"] = dri[3];
                    dr["报检号"] = dri[4];
                    dr["提运单号"] = dri[5];
                    dr["发运日期"] = dri[6];
                    dr["进口日期"] = dri[7];
                    dr["进口备注"] = dri[8];
                    dr["有效期"] = dri[9];
                    dr["延期日期"] = dri[10];
                    dr["延期备注"] = dri[11];
                    dr["税则号列"] = dri[12];
                    dr["中文品名"] = dri[13];
                    dr["规格型号"] = dri[14];
                    dr["PartNumber"] = dri[15];
                    dr["序列号"] = dri[16];
                    dr["产品批号"] = dri[17];
                    dr["货币"] = dri[18];
                    dr["金额"] = dri[19];
                    dr["原产国"] = dri[20];

                    dt.Rows.Add(dr);

                }
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(this, ex.Message);
            }
        }

        private void Import()
        {
            try
            {
                DataTable dtRecord = this.ds.Tables["v_RecordForResearchTesting"];
                // Clone copies only the schema, giving a staging table with the same columns so
                // that each JSON payload holds exactly one row.
                DataTable dtInsert = dtRecord.Clone();
                string strJson = string.Empty;
                string strOutID = string.Empty;

                // The bar's maximum is the row count, and it advances once per row.
                using (frmProgressBarForm frmBar = new frmProgressBarForm(dtRecord.Rows.Count))
                {
                    Action funAction = () =>
                    {
                        foreach (DataRow dr in dtRecord.Rows)
                        {
                            try
                            {
                                // Cancelling stops before the next row, so rows already inserted
                                // stay in the database and later rows get no ID.
                                if (frmBar.isCanceled)
                                {
                                    break;
                                }
                                frmBar.AddValue("正在入库登记");
                                dtInsert.Clear();
                                dtInsert.Rows.Add(dr.ItemArray);
                                // Newtonsoft writes a DataTable as an array of objects keyed by
                                // column name, here an array of one.
                                strJson = Newtonsoft.Json.JsonConvert.SerializeObject(dtInsert);
                                DBFreeCCC.ExecInsertProc("p_RecordForResearchTesting_Insert", strJson, out strOutID);
                                // The output ID is written back into the grid's row so the user
                                // can see which rows were stored.
                                dr["免办记录ID"] = strOutID;
                            }
                            catch (Exception ex)
                            {
                                // The first failing row ends the whole loop without undoing
                                // earlier inserts, and CloseForm is skipped on this path.
                                frmBar.ShowError(string.Format("入库登记时出错：{0} ", ex.Message));
                                return;
                            }
                        }

                        if (frmBar != null)
                        {
                            frmBar.CloseForm();
                        }
                    };

                    frmBar.ShowForm(funAction);

                }


            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(this, ex.Message);
            }
        }

    }
}
