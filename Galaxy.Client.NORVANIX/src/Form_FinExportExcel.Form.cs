/*
 * The constructor builds every control in code. The folder button writes the chosen path into
 * label2, and the import button passes that text to Start. Start checks the folder and runs
 * ImportFolder on a background thread. ImportFolder reads the selected format once, hands each
 * .xls/.xlsx file in the folder to one of the OpenExcel_Company readers, then logs the end and
 * re-enables the buttons. WaitImport lets a caller on the UI thread wait for that thread while
 * still pumping messages.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// 导入出口发票 (Form_FinExport's import): every Excel invoice file of the chosen folder is read in the layout
    /// chosen (OpenExcel_Company1..4, the split parts of this form) for the chosen file category (一般出口 or
    /// 松江仓库) and saved through sp_FinExport_Manu; progress and errors are listed newest first.
    /// </summary>
    public partial class Form_FinExportExcel : Form
    {
        private delegate void LogWrite(string text);
        private delegate void dButton(bool Fv);
        private delegate string getfilecategorytext();

        private ComboBox FileCategory;
        private ComboBox ExcelFormat;
        private Label label2;
        private Button button1;
        private Button button2;
        private TextBox Pro;
        private TextBox Err;
        /// <summary>
        /// The most recent import thread; Start replaces it and WaitImport polls it.
        /// </summary>
        private Thread T;

        public Form_FinExportExcel()
        {
            InitializeComponent();
            this.Text = "导入出口发票";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Width = 720;
            this.Height = 480;
            FileCategory = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 10, Top = 10, Width = 110 };
            FileCategory.Items.AddRange(new object[] { "一般出口", "松江仓库" });
            ExcelFormat = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 130, Top = 10, Width = 150 };
            ExcelFormat.Items.AddRange(new object[] { "格式1(耳机海运)", "格式2", "格式3", "格式4(常州4号线)" });
            // A format is always selected, so ImportFolder's switch gets 0 to 3. FileCategory is
            // given no default selection.
            ExcelFormat.SelectedIndex = 0;
            button2 = new Button { Text = "选择目录", Left = 290, Top = 8, Width = 80 };
            button1 = new Button { Text = "导入", Left = 380, Top = 8, Width = 80 };
            label2 = new Label { Left = 10, Top = 40, Width = 680, Text = string.Empty };
            Pro = new TextBox { Left = 10, Top = 65, Width = 335, Height = 360, Multiline = true, ScrollBars = ScrollBars.Vertical, ReadOnly = true };
            Err = new TextBox { Left = 355, Top = 65, Width = 335, Height = 360, Multiline = true, ScrollBars = ScrollBars.Vertical, ReadOnly = true };
            Pro.TextChanged += Pro_TextChanged;
            Err.TextChanged += Err_TextChanged;
            button2.Click += delegate
            {
                FolderBrowserDialog dlg = new FolderBrowserDialog();
                if (dlg.ShowDialog() == DialogResult.OK) label2.Text = dlg.SelectedPath;
            };
            button1.Click += delegate { Start(label2.Text); };
            this.Shown += Form_FinExportExcel_Shown;
            this.Controls.AddRange(new Control[] { FileCategory, ExcelFormat, button2, button1, label2, Pro, Err });
        }

        /// <summary>Imports the folder's invoice files on a worker thread.</summary>
        public void Start(string strFolder)
        {
            // Directory.Exists returns false for an empty path, so this also stops an import when
            // no folder has been picked.
            if (!Directory.Exists(strFolder))
            {
                ClsNORVANIX.MsgBox("请选择发票文件所在的目录！");
                return;
            }
            // ImportFolder reads the folder back from label2 through labeltext(), so the label
            // must hold the path before T starts.
            label2.Text = strFolder;
            // The buttons stay disabled until ImportFolder's last line turns them back on.
            changeButton(false);
            T = new Thread(ImportFolder);
            // A background thread does not keep the process alive when the application exits
            // mid-import.
            T.IsBackground = true;
            T.Start();
        }

        /// <summary>Waits for the import started by Start to end.</summary>
        public void WaitImport()
        {
            // DoEvents keeps the UI thread serving messages. ImportFolder calls Invoke as its
            // first step, and that call runs on the UI thread, so a plain Join here would never
            // return.
            while (T != null && T.IsAlive)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private void ImportFolder()
        {
            // The combo belongs to the UI thread, so it is read through Invoke. It is read once,
            // so changing the combo mid-import does not mix formats.
            int iFormat = (int)this.Invoke((Func<int>)(() => ExcelFormat.SelectedIndex));
            foreach (FileInfo file in new DirectoryInfo(labeltext()).GetFiles())
            {
                // The comparison is case-insensitive, so ".XLSX" files are imported; every other
                // file is skipped without a message.
                if (file.Extension.ToLower() != ".xls" && file.Extension.ToLower() != ".xlsx")
                {
                    continue;
                }
                switch (iFormat)
                {
                    case 0: OpenExcel_Company1(file.FullName); break;
                    case 1: OpenExcel_Company2(file.FullName); break;
                    case 2: OpenExcel_Company3(file.FullName); break;
                    // default takes index 3 and any other value.
                    default: OpenExcel_Company4(file.FullName); break;
                }
            }
            ProAddItem("导入结束。");
            changeButton(true);
        }
    }
}
