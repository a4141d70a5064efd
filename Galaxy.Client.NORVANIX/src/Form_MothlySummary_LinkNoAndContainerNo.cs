/*
 * Loads link-number rows from the first sheet of a chosen .xls file into DT, shows them in the
 * grid, and then sends each row to the server on a worker thread while progress lines go to the
 * list box. The steps run in a fixed order: double-clicking FileName sets a path, an existing path
 * enables the open button, a full read enables the import button, and the import starts thread T
 * running UpdateLinkNo. DT and T are shared between the UI thread and that worker. Both buttons do
 * nothing while T is alive, and closing the form aborts it.
 */
namespace Galaxy.Client.NORVANIX
{
    using Galaxy.Base.Common;
    using Galaxy.Client.Environment;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;

    public class Form_MothlySummary_LinkNoAndContainerNo : Form
    {
        /// <summary>
        /// The single import worker. Its IsAlive check lets only one import run at a time. It also
        /// keeps the open button from clearing DT while the worker is still going through it.
        /// </summary>
        private Thread T;
        private IContainer components;
        /// <summary>
        /// Filled on the UI thread by button3_Click and read on the worker thread by UpdateLinkNo.
        /// Each row holds four trimmed, lowercased strings taken from columns A to D.
        /// </summary>
        private DataTable DT = new DataTable();
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Button button1;
        private Button button3;
        private ListBox listBox1;
        private TextBox FileName;
        private UltraGrid ultraGrid1;
        public Form_MothlySummary_LinkNoAndContainerNo()
        {
            this.InitializeComponent();
            // The column order fixes the indices used when rows are sent.
            this.DT.Columns.Add("LinkNo", typeof(string));
            this.DT.Columns.Add("ContainerNo", typeof(string));
            this.DT.Columns.Add("WH", typeof(string));
            this.DT.Columns.Add("BC", typeof(string));
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if ((this.T != null) && this.T.IsAlive)
            {
                return;
            }
            this.T = new Thread(new ThreadStart(this.UpdateLinkNo));
            this.T.Start();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            if ((this.T != null) && this.T.IsAlive)
            {
                return;
            }
            // Missing.Value fills every optional parameter of Workbooks.Open, so only the file
            // name is actually given.
            object missing = Missing.Value;
            Microsoft.Office.Interop.Excel.Application application = new Microsoft.Office.Interop.Excel.Application();
            try
            {
                // The table is cleared before the open, so a failed load leaves it empty while the
                // grid keeps its old binding.
                this.DT.Clear();
                Microsoft.Office.Interop.Excel.Workbook workbook = application.Workbooks.Open(this.FileName.Text, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                int num = 2;
                Microsoft.Office.Interop.Excel.Worksheet worksheet = workbook.Sheets[1] as Microsoft.Office.Interop.Excel.Worksheet;
                // Text gives the cell's displayed text, so values arrive formatted as shown in
                // Excel, then trimmed and lowercased.
                string a = (worksheet.Cells[num, 1] as Microsoft.Office.Interop.Excel.Range).Text.Trim().ToLower().ToString();
                // Reading stops at the first row whose column A text is empty, so a blank link
                // number ends the import even if later rows hold data. Row 1 is skipped as the
                // header row.
                while (a != "")
                {
                    string str2 = (worksheet.Cells[num, 2] as Microsoft.Office.Interop.Excel.Range).Text.Trim().ToLower().ToString();
                    string str3 = (worksheet.Cells[num, 3] as Microsoft.Office.Interop.Excel.Range).Text.Trim().ToLower().ToString();
                    string str4 = (worksheet.Cells[num, 4] as Microsoft.Office.Interop.Excel.Range).Text.Trim().ToLower().ToString();
                    this.DT.Rows.Add(new object[] { a, str2, str3, str4 });
                    num++;
                    a = (worksheet.Cells[num, 1] as Microsoft.Office.Interop.Excel.Range).Text.Trim().ToLower().ToString();
                }
                // The workbook is closed without saving, because the sheet is only read.
                workbook.Close(false, missing, missing);
                application.Quit();
                // The grid is bound after Excel has quit, so it shows exactly the rows read, or
                // nothing if the sheet had an empty A2.
                this.ultraGrid1.DataSource = this.DT;
                // Import is enabled only after a full read, so the worker never starts on a
                // half-read sheet.
                this.button1.Enabled = true;
            }
            catch
            {
                // On any failure Excel is still quit, and the import button keeps its previous
                // state.
                application.Quit();
            }
        }

        private void FileName_DoubleClick(object sender, EventArgs e)
        {
            // The filter allows only .xls files. Whatever path the dialog returns goes into
            // FileName, and that triggers FileName_TextChanged.
            OpenFileDialog dialog = new OpenFileDialog
            {
                Filter = "Excel|*.xls"
            };
            dialog.ShowDialog();
            // If the dialog is cancelled the name is empty, and the open button is not enabled.
            this.FileName.Text = dialog.FileName;
        }

        /// <summary>
        /// Fires for every text change, including the placeholder text set in InitializeComponent.
        /// That placeholder is not an existing file, so the open button stays disabled until a real
        /// path is chosen.
        /// </summary>
        private void FileName_TextChanged(object sender, EventArgs e)
        {
            // The button is only ever enabled here, never disabled again.
            if (System.IO.File.Exists(this.FileName.Text))
            {
                this.button3.Enabled = true;
            }
        }

        private void Form_MothlySummary_LinkNo_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.T != null)
            {
                // Aborting stops the worker from invoking onto a closed form.
                this.T.Abort();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both buttons start disabled and FileName is read-only. Because of this, the double-click
        /// dialog is the only way to set a path and begin the open-then-import sequence.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.listBox1 = new ListBox();
            this.button1 = new Button();
            this.button3 = new Button();
            this.FileName = new TextBox();
            this.groupBox2 = new GroupBox();
            this.ultraGrid1 = new UltraGrid();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            base.SuspendLayout();
            this.groupBox1.BackColor = SystemColors.Control;
            this.groupBox1.Controls.Add(this.listBox1);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Controls.Add(this.FileName);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.FlatStyle = FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(0x347, 0x97);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "选定包含关联号与ContainerNo的文件";
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(0x13, 0x41);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(0x228, 0x4c);
            this.listBox1.TabIndex = 4;
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(0x2b5, 0x13);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(0x4e, 0x18);
            this.button1.TabIndex = 3;
            this.button1.Text = "导入";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button3.Enabled = false;
            this.button3.Location = new System.Drawing.Point(0x252, 0x12);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(0x4f, 0x1a);
            this.button3.TabIndex = 1;
            this.button3.Text = "打开文件";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            this.FileName.BorderStyle = BorderStyle.FixedSingle;
            this.FileName.Font = new System.Drawing.Font("宋体", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0x86);
            this.FileName.Location = new System.Drawing.Point(0x13, 20);
            this.FileName.Name = "FileName";
            this.FileName.ReadOnly = true;
            this.FileName.Size = new System.Drawing.Size(0x228, 0x1a);
            this.FileName.TabIndex = 0;
            this.FileName.Text = "双击鼠标选择文件";
            this.FileName.DoubleClick += new EventHandler(this.FileName_DoubleClick);
            this.FileName.TextChanged += new EventHandler(this.FileName_TextChanged);
            this.groupBox2.Controls.Add(this.ultraGrid1);
            this.groupBox2.Location = new System.Drawing.Point(0, 0x97);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(0x347, 0x122);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.ultraGrid1.Location = new System.Drawing.Point(6, 20);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(0x33b, 0x108);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.Text = "打开文件明细";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x347, 0x1bb);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.groupBox2);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Name = "Form_MothlySummary_LinkNoAndContainerNo";
            base.FormClosed += new FormClosedEventHandler(this.Form_MothlySummary_LinkNo_FormClosed);
            this.Text = "关联号与ContainerNo";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            base.ResumeLayout(false);
        }

        private void ListBoxAddItem(string text)
        {
            // The worker thread cannot touch the list box directly, so the call is marshalled to
            // the UI thread. Invoke blocks until the item is added.
            if (this.listBox1.InvokeRequired)
            {
                LogWrite method = new LogWrite(this.ListBoxAddItem);
                base.Invoke(method, new object[] { text });
            }
            else
            {
                this.listBox1.Items.Add(text);
            }
        }

        private void UpdateLinkNo()
        {
            // Runs on the worker thread. Each row is sent on its own, and a failed row does not
            // stop the ones after it.
            foreach (DataRow row in this.DT.Rows)
            {
                // The pair order matches the column order set in the constructor, which row[0] to
                // row[3] rely on.
                string[,] contents = new string[,] { { "LinkNo", row[0].ToString().Trim() }, { "ContainerNo", row[1].ToString().Trim() }, { "WH", row[2].ToString().Trim() }, { "BC", row[3].ToString().Trim() } };
                string[,] array = contents;
                // The four name/value pairs become the XML string sent as the XML value. SPName
                // names the stored procedure that the server's ExecuteSP call is asked to run.
                string parameterString = ClsNORVANIX.CreateXMlBYArray(array);
                // Every row logs three kinds of message to the list box, each led by its link
                // number: a start message, then one saying whether the import failed or finished.
                this.ListBoxAddItem(row[0].ToString().Trim() + "正在导入");
                ValueHelper helper = new ValueHelper();
                helper.SetValue("XML", parameterString);
                helper.SetValue("SPName", "sp_LinkContainerNo");
                string msg = string.Empty;
                // Only the boolean result of SendRequest decides which message is logged for the
                // row.
                if (!RequestManagement.SendRequest(out msg, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", helper.GetXml(), false))
                {
                    this.ListBoxAddItem(row[0].ToString().Trim() + "正在失败。");
                }
                else
                {
                    this.ListBoxAddItem(row[0].ToString().Trim() + "导入完成。");
                }
            }
            // Logged after the loop no matter how many rows failed, so it marks the end of the
            // run, not success.
            this.ListBoxAddItem("导入结束。");
        }

        /// <summary>
        /// Has the same signature as ListBoxAddItem, so the method can hand itself to Invoke when
        /// it is called from the worker thread.
        /// </summary>
        private delegate void LogWrite(string text);
    }
}
