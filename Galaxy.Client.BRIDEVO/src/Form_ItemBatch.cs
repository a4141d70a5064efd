/*
 * Reads an Excel sheet through Excel interop into the form's ItemBatch dataset, then uploads it
 * group by group through a stored procedure. The first button walks the rows, adding one
 * _ItemBatch row per distinct 归并号 and one DTArt row per article; the grid shows both. The second
 * button reads those same tables, so it needs the first to have run. Upload first checks 商检 and 法检
 * values against the CIQ1 and CIQ2 tables. It then builds a Ds.Item per group, turns it into XML
 * and runs sp_item with it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

using Galaxy.Base;
using Galaxy.Client.Environment;

namespace Galaxy.Client.BRIDEVO
{
    public partial class Form_ItemBatch : Form
    {
        public Form_ItemBatch()
        {
            InitializeComponent();
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // Missing.Value fills the optional COM arguments of Workbooks.Open and Close.
            object MU = System.Reflection.Missing.Value;
            OpenFileDialog f = new OpenFileDialog();
            f.Filter = "Excel(2003)|*.xls|Excel(2007)|*.xlsx";
            f.ShowDialog();
            string fn = f.FileName;
            // A cancelled dialog leaves FileName empty, so the method returns here without
            // starting Excel.
            if (fn.Length < 3) return;
            Excel.Application XA = new Excel.Application();
            try
            {
                Excel.Workbook wb = XA.Workbooks.Open(fn, MU, MU, MU, MU, MU, MU, MU, MU, MU, MU, MU, MU, MU, MU);
                Excel.Worksheet ws = wb.Sheets[1] as Excel.Worksheet;
                // Data starts at row 2, and column 1 of each row holds the article number that
                // drives the loop.
                string art = ws.Cells[2, 1].Text.ToString();//上个物料
                int i = 2;
                // Reading stops at the first row whose column-1 text is not exactly 8 characters,
                // a blank row included.
                while (art.Length == 8)//在料号范围内
                {
                    this.ultraGrid1.Text = string.Format("读取第{0}行数据", i.ToString());
                    // Lets the grid caption repaint while the loop holds the UI thread.
                    Application.DoEvents();
                    string hs = ws.Cells[i, 2].Text.ToString();//H合并
                    // Column 2 needs at least 10 characters: "1234567890" gives HSCode2 "90" and
                    // HSCode1 "12345678". Shorter text throws into the catch below, and rows
                    // already added stay in the tables.
                    string hs1 = hs.Substring(8, 2);//hs1
                    hs = hs.Substring(0, 8);//hs0;
                    string mc = ws.Cells[i, 5].Text.ToString();//Name
                    // A non-numeric 归并号 throws, which also ends reading through the catch.
                    int hb = int.Parse(ws.Cells[i, 4].Text.ToString());//合并号
                    string gg = ws.Cells[i, 7].Text.ToString();//规格
                    string mc2 = ws.Cells[i, 7].Text.ToString();//物料
                    string mc3 = ws.Cells[i, 3].Text.ToString();//英文
                    string sj = ws.Cells[i, 9].Text.ToString();//商检
                    string fj = ws.Cells[i, 8].Text.ToString();//法检
                    string dh = ws.Cells[i, 10].Text.ToString();//商检项目
                    // Only the first row of each 归并号 adds a group row; every row adds an article
                    // row.
                    if (this.itemBatch._ItemBatch.Select("归并号=" + hb.ToString()).Length == 0)
                    {
                        this.itemBatch._ItemBatch.Rows.Add(new object[] { hb, hs, hs1, mc, gg, fj, sj, dh });
                    }
                    this.itemBatch.DTArt.Rows.Add(new object[] { hb, art, mc2, mc3 });
                    // The pre-increment moves to the next row before its article number is read
                    // for the loop test.
                    art = ws.Cells[++i, 1].Text.ToString();//下物料号
                }
                XA.ActiveWorkbook.Close(false, MU, MU);
                XA.Quit();
                this.ultraGrid1.Text = "读取完毕";
            }
            catch (Exception ex)
            {
                // Closes without saving and quits Excel before showing the error.
                if (XA.ActiveWorkbook != null)
                    XA.ActiveWorkbook.Close(false, MU, MU);
                XA.Quit();
                MessageBox.Show(ex.Message);
            }
        }
        private void button2_Click(object sender, EventArgs e)
        {
            // One bad 商检 or 法检 value stops the whole upload.
            if (!this.CheckCIQNames()) return;

            // Counts only groups whose procedure call succeeded, for the progress caption.
            int count = 1;
            foreach (DataRow bbr in this.itemBatch._ItemBatch.Rows)
            {
                //1主表
                int hb = int.Parse(bbr["归并号"].ToString());
                string hs12 = bbr["HSCode1"].ToString();
                string hs2 = bbr["HSCode2"].ToString();
                // An HSCode2 of "00" is sent as empty.
                if (hs2 == "00") hs2 = string.Empty;
                string mc = bbr["归并品名"].ToString().Replace(" ", "");
                string gg = bbr["规格"].ToString().Replace(" ", "");
                string sj = bbr["商检"].ToString().Trim().ToUpper();
                string fj = bbr["法检"].ToString().Trim().ToUpper();
                string dh = bbr["商检项目"].ToString().Trim();
                string art = string.Empty;
                // Joins the group's article numbers with "-", e.g. A and B become "A-B", cut to
                // 8000 characters by SubStr below.
                foreach (DataRow r2 in this.itemBatch.DTArt.Select("归并号=" + hb))
                {
                    if (art == string.Empty)
                        art = r2["Art"].ToString().Trim();
                    else
                        art = art + "-" + r2["Art"].ToString().Trim();
                }
                // A fresh dataset per group means v_帐册.Rows[0] below is always this group's header
                // row.
                Ds.Item dt1 = new Galaxy.Client.BRIDEVO.Ds.Item();
                dt1.v_帐册.Addv_帐册Row(0,//计算FID
                        hb,
                        "K22122D00001",//料号
                        gg,//softname
                        mc,//聚合名称
                        hs12,//hscode
                        hs2,//H2
                        "011",//单位
                        "件",//主单位
                        string.Empty,//主登记
                        string.Empty,//法检
                        string.Empty,//3C
                        hb.ToString(),//归并号
                        "0",//出入库
                        sj,//商检
                        fj,//法检
                        dh,//商检项目
                        1,//转换率
                        true,//本时期
                        true,//新品
                        "奉保帐册1",//帐册编号
                    "奉保帐册",//帐册名
                    this.SubStr(art, 8000),//料件编码
                    "张三",//制单人姓名
                    DateTime.Now,//制单日期
                    gg,//规格
                    string.Empty);//备注
                //2子表
                int i = 1;
                foreach (DataRow dr in this.itemBatch.DTArt.Select("归并号=" + hb))
                {
                    // Detail rows are numbered from 1 within each group and point at the header
                    // row.
                    dt1.v_帐册料号明细.Addv_帐册料号明细Row(i++,
                    dt1.v_帐册.Rows[0] as Ds.Item.v_帐册Row,
                dr["Art"].ToString(),//物料号
                dr["料号级规格"].ToString(),
                mc,//gg
                mc,//spec
                true,
                dr["英文品名"].ToString());
                }
                dt1.AcceptChanges();
                #region 执行
                string xml = AK.CreateSql2008XmlByRst(dt1);
                string ss = string.Empty;
                // A failed call is not reported. The loop moves to the next group and the count
                // stays put.
                if (AK.ExecuteSP(out ss, "sp_item", xml, false))
                {
                    this.ultraGrid1.Text = string.Format("上传第{0}行数据", (count++).ToString());
                    Application.DoEvents();
                }
                #endregion
            }
            // Shown after the loop whether or not every group succeeded.
            ApplicationManagement.ReportOk("上传结束!");
        }
        /// <summary>
        /// Returns at most the first l characters, or s as it is when it is shorter.
        /// </summary>
        private string SubStr(string s, int l)
        {
            if (s.Length > l)
                return s.Substring(0, l);
            else
                return s;
        }
        private bool CheckCIQNames()
        {
            try
            {
                bool bl = true;
                // Both lookup tables are loaded once and then matched in memory for every row.
                DataTable dt1 = AK.ExecuteSql("SELECT CIQ1 FROM CIQ1");
                DataTable dt2 = AK.ExecuteSql("SELECT CIQ2 FROM CIQ2");
                foreach (Ds.ItemBatch.ItemBatchRow bbr in this.itemBatch._ItemBatch.Rows)
                {
                    string s = bbr.商检.Trim();
                    string f = bbr.法检.Trim();
                    if (s != string.Empty)//商检
                    {
                        // Doubling single quotes keeps a value containing ' a literal inside the
                        // Select filter.
                        if (dt1.Select("CIQ1='" + s.Replace("'", "''") + "'").Length == 0)
                        {
                            ApplicationManagement.ReportError("发现不规范的商检名称：" + s);
                            // Checking goes on after a mismatch so every bad name gets reported,
                            // not just the first.
                            bl = false;
                        }
                    }
                    if (f != string.Empty)//法检
                    {
                        if (dt2.Select("CIQ2='" + f.Replace("'", "''") + "'").Length == 0)
                        {
                            ApplicationManagement.ReportError("发现不规范的法检名称：" + f);
                            bl = false;
                        }
                    }
                }
                return bl;

            }
            catch (Exception ex)
            {
                // A failed query or filter also returns false, which blocks the upload.
                ApplicationManagement.ReportError(ex.Message);
                return false;
            }
        }
    }
}
