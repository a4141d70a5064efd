/*
 * Lists rows of the v_待分送集报 view in a grid with a 选择 checkbox column and submits the ticked rows
 * to the sp_part2one stored procedure. The constructor builds the controls, loads the view through
 * ShowWait, then blocks in ShowDialog. The button handler copies ticked rows into a new Part2One,
 * checks them against a merge-number limit, sends them as XML, and reloads the grid on success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using Galaxy.Client.Environment;
using Galaxy.Client.BRIDEVO.Ds;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.BRIDEVO
{
    public class Form_Part2One : Form
    {
        private Part2One part2One;
        private BindingSource part2OneBindingSource;
        private UltraGrid ultGrid;
        private Button button1;
        private System.ComponentModel.IContainer components = null;

        public Form_Part2One()
        {
            InitializeComponent();

            ShowWait();

            // ShowDialog blocks here, so the constructor returns only after the window closes.
            this.ShowDialog();
        }

        private void ShowWait()
        {
            AK.SqlInfo sqlinfo = new AK.SqlInfo();
            sqlinfo.ExSql = "select * from v_待分送集报";
            sqlinfo.TableName = "v_待分送集报";
            sqlinfo.QueryCondition = "<Conditions></Conditions>";
            sqlinfo.AndWH = true;
            sqlinfo.Key = "内销出库单流水号";
            sqlinfo.ChildSqlInfo = new List<AK.SqlInfo>();
            // Refills the shared part2One dataset that the grid is bound to, so calling it again
            // refreshes the list.
            AK.ExecuteSqlWithXmlSchema(part2One, sqlinfo);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Part2One rst = new Part2One();
            part2One.AcceptChanges();
            List<string> _list = new List<string>();
            string billno = string.Empty;
            foreach (DataRow dr in part2One.v_待分送集报.Rows)
            {
                // The 选择 text must parse as True or False.
                if(bool.Parse(dr["选择"].ToString()))
                {
                    _list.Add(dr["内销出库单流水号"].ToString());
                    rst.v_待分送集报.Rows.Add(dr.ItemArray);
                    // Ticked 出库单编号 values are joined with hyphens, e.g. A1 then B2 gives A1-B2.
                    if (billno == string.Empty)
                        billno = dr["出库单编号"].ToString().Trim();
                    else
                        billno = billno + "-" + dr["出库单编号"].ToString().Trim();
                }
            }

            // With nothing ticked, no query or procedure runs.
            if (_list.Count == 0) return; 



            //归并号判断
            string condition=string.Empty;
            foreach (string str in _list)
            {
                // Doubling single quotes keeps each serial one SQL literal; two rows give
                // Bill_ID='x' or Bill_ID='y'.
                string quoted = "'" + str.Replace("'", "''") + "'";
                if (condition == string.Empty)
                {
                    condition = "Bill_ID=" + quoted;
                }
                else
                {
                    condition = condition + " or Bill_ID=" + quoted;
                }
            }
            string sql0 = string.Format("SELECT COUNT(*) AS s FROM (SELECT CONTR_ITEM FROM In_Out_Detail WHERE {0} GROUP BY CONTR_ITEM) AS t", condition);
            // Counts distinct CONTR_ITEM values across the ticked bills; 21 or more stops the
            // submission.
            int mergecount = int.Parse(AK.ExecuteSql(sql0).Rows[0][0].ToString());
            if(mergecount>20)
            {
                ApplicationManagement.ReportError("超过20个归并号!");
                return;
            }


            string sql = AK.CreateSql2008XmlByRst(rst);
            // The header lands only where the generated XML contains "<Part2One >" exactly;
            // otherwise nothing is inserted.
            sql = sql.Replace("<Part2One >", string.Format("<Part2One ><AdduserID>{0}</AdduserID><IOBill_No>{1}</IOBill_No><CustomBills>{2}</CustomBills><warehouse>{3}</warehouse>"
                , UserManagement.CurrentUser.UserId, billno,_list.Count.ToString(),AK.LoginWH(new Form() )));
            string result = string.Empty;
            // The list is reloaded only when the procedure reports success.
            if (AK.ExecuteSP(out result, "sp_part2one", sql, false))
            {
                ShowWait();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            UltraGridBand ultraGridBand1 = new UltraGridBand("v_待分送集报", -1);
            UltraGridColumn ultraGridColumn1 = new UltraGridColumn("内销出库单流水号");
            UltraGridColumn ultraGridColumn2 = new UltraGridColumn("出库单编号");
            UltraGridColumn ultraGridColumn3 = new UltraGridColumn("范围");
            UltraGridColumn ultraGridColumn4 = new UltraGridColumn("仓库");
            UltraGridColumn ultraGridColumn5 = new UltraGridColumn("选择");
            this.part2One = new Part2One();
            this.part2OneBindingSource = new BindingSource(this.components);
            this.ultGrid = new UltraGrid();
            this.button1 = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.part2One)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.part2OneBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // part2One
            // 
            this.part2One.DataSetName = "Part2One";
            this.part2One.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // part2OneBindingSource
            // 
            this.part2OneBindingSource.DataSource = this.part2One;
            this.part2OneBindingSource.Position = 0;
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.part2One;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 138;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 161;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.Width = 121;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 52;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.Location = new System.Drawing.Point(12, 12);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(557, 393);
            this.ultGrid.TabIndex = 4;
            this.ultGrid.Text = "待集报的内销出库单";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(230, 411);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(102, 23);
            this.button1.TabIndex = 5;
            this.button1.Text = "生成报关建议书";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // Form_Part2One
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(585, 439);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.ultGrid);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Part2One";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "分送集报";
            ((System.ComponentModel.ISupportInitialize)(this.part2One)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.part2OneBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
