/*
 * Loads one waybill spreadsheet into a read-only grid while the window is built. On 导入 it groups
 * the lines by master number, keeping the order in which each master first appears, and sends one
 * XML request per master to a stored procedure. Each request carries the master's header, one DT
 * element per sub-waybill, and the summed weight and piece count. After each call the returned
 * text goes to the caller's callback, and the window closes only after every master has been sent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Smart;

namespace Galaxy.Client.ObvoDex.FENDAZO
{
    /// <summary>
    /// 分运单导入的单个文件窗口（Form_Shipment_Batch_New_s 每个文件开一个，作为其 MDI 子窗体）：读入运单文件
    /// （第 1 行为表头，其后每行一票：总运单号、分运单号、发货口岸、毛重、件数），按总运单号归并后列出；“导入”把每个总运单
    /// 连同其分运单以调用方给的运单种类经 obvodex.p_FENDAZO_ShipmentNo 存入，并把新总运单ID交给调用方的 QueryBYID。
    /// </summary>
    public class Form_Shipment_Batch_New : Form
    {
        private readonly string _fn;
        private readonly QueryBYID Q;
        private readonly string _BillCategory;
        private readonly DataTable _lines = new DataTable("Batch");
        private DataGridView grid;
        private Button btnImport;

        public Form_Shipment_Batch_New(string fn, QueryBYID _Query, string BillCategory)
        {
            _fn = fn;
            Q = _Query;
            _BillCategory = BillCategory;
            foreach (string col in new[] { "总运单号", "分运单号", "发货口岸", "毛重", "件数" }) _lines.Columns.Add(col);
            grid = new DataGridView { Dock = DockStyle.Fill, DataSource = _lines, AllowUserToAddRows = false, ReadOnly = true };
            btnImport = new Button { Text = "导入", Dock = DockStyle.Bottom };
            btnImport.Click += delegate { Import(); };
            this.Controls.Add(grid);
            this.Controls.Add(btnImport);
            this.ClientSize = new Size(800, 500);
            this.Name = "Form_Shipment_Batch_New";
            this.Text = System.IO.Path.GetFileName(fn);
            // Runs before the form is shown. A read error is reported while the window is still
            // being built, and rows added before the error stay in the grid.
            ReadFile();
        }

        private void ReadFile()
        {
            try
            {
                List<List<string>> aList = Galaxy.Client.Smart.Base.GetXlsFileTOList(_fn, 5, "", false, 5);
                // aList[0] holds the column names and aList[1] the file's header row.
                for (int i = 2; i < aList.Count; i++)
                {
                    // Rows with a blank master number are skipped, so trailing empty lines never
                    // become groups.
                    if (aList[i][1].Trim() == string.Empty) continue;
                    _lines.Rows.Add(aList[i][1].Trim(), aList[i][2].Trim(), aList[i][3].Trim(), aList[i][4].Trim(), aList[i][5].Trim());
                }
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
            }
        }

        private void Import()
        {
            try
            {
                List<string> masters = new List<string>();
                foreach (DataRow r in _lines.Rows)
                    if (!masters.Contains(r["总运单号"].ToString())) masters.Add(r["总运单号"].ToString());
                foreach (string master in masters)
                {
                    // Single quotes are doubled so that a master number containing one, such as
                    // O'1, still forms a valid Select string literal.
                    DataRow[] subs = _lines.Select("总运单号 = '" + master.Replace("'", "''") + "'");
                    decimal gw = 0;
                    long ctns = 0;
                    xmlHelper xh = new xmlHelper();
                    xh.Start();
                    xh.ElementStart("Head");
                    xh.WriteElementString("总运单号", master);
                    // Only the first line of a group supplies the port; a different port on a
                    // later line is not sent.
                    xh.WriteElementString("发货口岸", subs[0]["发货口岸"].ToString());
                    xh.WriteElementString("运单种类", _BillCategory);
                    xh.WriteElementString("AddUser", UserManagement.CurrentUser.Guid_UserId, false);
                    foreach (DataRow r in subs)
                    {
                        decimal w;
                        long c;
                        // Cells that do not parse add nothing: lines with 毛重 1.5, 2 and abc give
                        // 总毛重 3.5.
                        if (decimal.TryParse(r["毛重"].ToString(), out w)) gw += w;
                        if (long.TryParse(r["件数"].ToString(), out c)) ctns += c;
                        xh.ElementStart("DT");
                        xh.WriteElementString("分运单号", r["分运单号"].ToString());
                        xh.ElementFinish();
                    }
                    // The invariant culture keeps the decimal point a dot whatever the user's
                    // regional settings are.
                    xh.WriteElementString("总毛重", gw.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    xh.WriteElementString("总件数", ctns.ToString());
                    xh.ElementFinish();
                    xh.Finish();
                    string result = string.Empty;
                    SQL.ExecProc2("[obvodex].[p_FENDAZO_ShipmentNo]", "", xh.GetXml(), ref result);
                    // A failure on any master jumps to the catch. Masters already sent stay saved,
                    // later ones are not sent, and the window stays open.
                    if (Q != null) Q(result);
                }
                this.Close();
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
            }
        }
    }
}
