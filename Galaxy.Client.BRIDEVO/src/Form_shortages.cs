using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Environment;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// 短装制单, opened from DISCUS&amp;发票 for a kind of bill (内销: domestic sales and export; 进口: import): the goods lines
    /// of the login warehouse's DISCUS files that came in or went out short of the file's quantity (v_Shortages, the
    /// catalog's view shared with Galaxy.Client.HP). 制单 makes one Yitong in/out bill (WBK_COP_PDE, as 导亿通 does) per in/out bill for
    /// the short quantities, in the folder the user picks: direction "+" for 进口, "-" for 内销.
    /// </summary>
    public class Form_shortages : Form
    {
        private DataGridView grid;
        private Button btnMake;
        private string _strType;
        private DataTable _dt;

        public Form_shortages(string strType)
        {
            _strType = strType;
            this.Text = "短装制单 - " + strType;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Width = 800;
            this.Height = 500;
            grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
            btnMake = new Button { Text = "制单", Dock = DockStyle.Bottom };
            btnMake.Click += delegate
            {
                FolderBrowserDialog folder = new FolderBrowserDialog();
                if (folder.ShowDialog() == DialogResult.OK)
                    Make(folder.SelectedPath);
            };
            this.Controls.Add(grid);
            this.Controls.Add(btnMake);
            _dt = AK.ExecuteSql("SELECT * FROM v_Shortages WHERE (WBK型态 = '" + strType.Replace("'", "''") + "') AND (仓库 = '"
                + AK.LoginWH(this).Replace("'", "''") + "') ORDER BY 出入库单流水号, 明细流水号");
            grid.DataSource = _dt;
        }

        /// <summary>A column of the answer; one that is empty in every row is not in it.</summary>
        private static string Value(DataRow d, string strColumn)
        {
            return d.Table.Columns.Contains(strColumn) ? d[strColumn].ToString().Trim() : string.Empty;
        }

        /// <summary>One WBK_COP_PDE_&lt;DISCUS编号&gt;_&lt;出入库单流水号&gt;_短装.xml a bill in the folder, its lines the short quantities.</summary>
        private void Make(string strPath)
        {
            if (_dt.Rows.Count == 0)
            {
                ApplicationManagement.ReportStop("没有短装明细，无需制单！");
                return;
            }
            try
            {
                List<string> bills = new List<string>();
                foreach (DataRow r in _dt.Rows)
                {
                    if (!bills.Contains(r["出入库单流水号"].ToString()))
                        bills.Add(r["出入库单流水号"].ToString());
                }
                foreach (string bill in bills)
                {
                    DataRow[] lines = _dt.Select("出入库单流水号='" + bill + "'", "明细流水号");
                    WBKProcess.WBK wBK = new WBKProcess.WBK();
                    WBKProcess.WBK.WBK_PDE_HEADRow head = wBK.WBK_PDE_HEAD.NewWBK_PDE_HEADRow();
                    head.WBOOK_NO = Value(lines[0], "出入库单据号");
                    head.TRADE_CO = "3117940494";
                    head.OWNER_CODE = "3117940494";
                    head.I_E_DATE = EnvironmentManagement.ServerDatetime.ToString("yyyyMMdd");
                    head.D_DATE = head.I_E_DATE;
                    head.WBOOK_TYPE = "WBOOK_AUTO";
                    head.ACTION_DIR = _strType == "进口" ? "+" : "-";
                    wBK.WBK_PDE_HEAD.AddWBK_PDE_HEADRow(head);
                    foreach (DataRow d in lines)
                    {
                        WBKProcess.WBK.WBK_PDE_LISTRow line = wBK.WBK_PDE_LIST.NewWBK_PDE_LISTRow();
                        decimal qty = decimal.Parse(d["短装数量"].ToString());
                        line.WBOOK_NO = head.WBOOK_NO;
                        line.G_NO = (wBK.WBK_PDE_LIST.Rows.Count + 1).ToString();
                        line.COP_G_NO = Value(d, "Article");
                        line.CONTR_ITEM = Value(d, "CONTR_ITEM");
                        line.CODE_T = Value(d, "CODE_T");
                        line.CODE_S = Value(d, "CODE_S");
                        line.G_NAME = Value(d, "G_NAME");
                        line.G_MODEL = Value(d, "NAMEOWN");
                        line.ORIGIN_COUNTRY = Value(d, "CountryofOrigin");
                        line.G_QTY = qty.ToString("0.####");
                        line.QTY_1 = line.G_QTY;
                        line.UNIT_2 = "";
                        line.DECL_PRICE = Value(d, "Price");
                        line.TRADE_TOTAL = line.DECL_PRICE == string.Empty ? "" : Math.Round(qty * decimal.Parse(line.DECL_PRICE), 2).ToString();
                        line.TRADE_CURR = Value(d, "币种");
                        wBK.WBK_PDE_LIST.AddWBK_PDE_LISTRow(line);
                    }
                    new WBKProcess.WBK_COP_PDE_XMLDocument(wBK).SaveAs(strPath, string.Format("WBK_COP_PDE_{0}_{1}_短装", lines[0]["DISCUS编号"], bill));
                }
                ApplicationManagement.ReportOk("制单完成!");
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(ex.Message);
            }
        }
    }
}
