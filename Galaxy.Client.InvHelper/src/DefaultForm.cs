/*
 * Converts a customer's invoice files into an import file through the converter chosen for that
 * customer's format. The combo box lists the keys of Converters. When 转换 is clicked, ConvertFiles
 * checks both boxes, stores the output folder and the error file in invHelper2, splits the chosen
 * file names, and calls the selected converter with the output format. The constructor reads
 * invHelper2.OutPath and ConvertFiles writes it, so later forms open with the folder last used.
 */
namespace Galaxy.Client.InvHelper
{
    using Galaxy.Client.Smart;
    using Infragistics.Win.UltraWinEditors;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// The form the add-in's DefaultCommand opens: converts a customer's invoice files with that customer's converter
    /// into the import file of the tax office's batch software (xls) or of the invoicing software (xml), written into
    /// the chosen folder.
    /// </summary>
    public class DefaultForm : Form
    {
        /// <summary>
        /// The customer formats and their converters. The one-file converters run once a chosen file; galrodor reads the
        /// tax system's txt export and always writes the xls.
        /// </summary>
        private static readonly Dictionary<string, Action<List<string>, int>> Converters = new Dictionary<string, Action<List<string>, int>>
        {
            { "belvofen", (files, fmt) => files.ForEach(f => belvofen.doConvert(f, fmt)) },
            { "dalbero", (files, fmt) => files.ForEach(f => dalbero.doConvert(f, fmt)) },
            { "garrira", (files, fmt) => files.ForEach(f => garrira.doConvert(f, fmt)) },
            { "solretix", (files, fmt) => files.ForEach(f => solretix.doConvert(f, fmt)) },
            { "galrodor (txt)", (files, fmt) => files.ForEach(f => galrodor.doConvert(f)) },
            { "mitario", mitario.doConvert },
            { "valnevio", valnevio.doConvert },
            { "多个Excel文件", MultiXlsDelegateInvoiceConverter.doConvert },
        };

        private IContainer components = null;
        private Label label1;
        private ComboBox cboFormat;
        private Label label2;
        private UltraTextEditor infoFile;
        private Label label3;
        private RadioButton optXls;
        private RadioButton optXml;
        private Label label4;
        private UltraTextEditor infoPath;
        private Button btnClose;
        private Button btnOK;

        public DefaultForm()
        {
            this.InitializeComponent();
            InvoiceUtils.GetCompanyInfo(false);
            // The dictionary keys become the choices. Because the box is a DropDownList, its text
            // is always one of these keys, and ConvertFiles looks up the converter by that text.
            this.cboFormat.Items.AddRange(Converters.Keys.ToArray());
            // The form starts on the first format with xls output, so the lookup and the output
            // choice always have a value.
            this.cboFormat.SelectedIndex = 0;
            this.optXls.Checked = true;
            this.infoPath.Text = invHelper2.OutPath;
            // Several files are kept in the box separated by ';'.
            this.infoFile.EditorButtonClick += delegate (object c, EditorButtonEventArgs e) {
                // The file filter follows the chosen format: keys ending in "(txt)" offer text
                // files, and all other keys offer Excel files.
                using (OpenFileDialog dlg = new OpenFileDialog { Multiselect = true, Filter = this.cboFormat.Text.EndsWith("(txt)") ? "文本文件|*.txt|所有文件|*.*" : "Excel 文件|*.xls;*.xlsx" })
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        // Replaces any earlier choice rather than adding to it.
                        this.infoFile.Text = string.Join(";", dlg.FileNames);
                    }
                }
            };
            this.infoPath.EditorButtonClick += delegate (object c, EditorButtonEventArgs e) {
                string text = Base.SelectPath();
                // An empty result leaves the current folder unchanged.
                if (text != "")
                {
                    this.infoPath.Text = text;
                }
            };
            this.btnOK.Click += delegate (object c, EventArgs e) {
                this.ConvertFiles();
            };
            this.btnClose.Click += delegate (object c, EventArgs e) {
                this.Close();
            };
        }

        /// <summary>
        /// Hands the chosen files to the format's converter, 1 = 税局批量开具 xls, 2 = 开票 xml; the converter reports
        /// its result itself, its errors are shown here.
        /// </summary>
        private void ConvertFiles()
        {
            try
            {
                // Empty boxes are turned into exceptions, so they are reported by the same catch
                // as converter errors.
                if (this.infoFile.Text == "")
                {
                    throw new Exception("请选择文件!");
                }
                if (this.infoPath.Text == "")
                {
                    throw new Exception("请选择输出目录!");
                }
                // The wait cursor is set only after the checks pass, and the finally block resets
                // it whether the converter succeeds or throws.
                this.Cursor = Cursors.WaitCursor;
                invHelper2.OutPath = this.infoPath.Text;
                // Both values are stored before the converter runs. error.txt goes into the chosen
                // output folder, so D:\Out gives D:\Out\error.txt.
                invHelper2.ErrFile = Path.Combine(this.infoPath.Text, "error.txt");
                // Each part between ';' becomes one file name. The format number is 1 when xls is
                // checked and 2 for xml.
                Converters[this.cboFormat.Text](this.infoFile.Text.Split(';').ToList(), this.optXls.Checked ? 1 : 2);
            }
            catch (Exception exception)
            {
                Base.ShowError(exception);
            }
            finally
            {
                this.Cursor = Cursors.Default;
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

        private void InitializeComponent()
        {
            EditorButton button = new EditorButton();
            EditorButton button2 = new EditorButton();
            this.label1 = new Label();
            this.cboFormat = new ComboBox();
            this.label2 = new Label();
            this.infoFile = new UltraTextEditor();
            this.label3 = new Label();
            this.optXls = new RadioButton();
            this.optXml = new RadioButton();
            this.label4 = new Label();
            this.infoPath = new UltraTextEditor();
            this.btnClose = new Button();
            this.btnOK = new Button();
            ((ISupportInitialize) this.infoFile).BeginInit();
            ((ISupportInitialize) this.infoPath).BeginInit();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x1a, 0x13);
            this.label1.Name = "label1";
            this.label1.Text = "客户格式";
            this.cboFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboFormat.Location = new Point(0x58, 0x10);
            this.cboFormat.Name = "cboFormat";
            this.cboFormat.Size = new Size(0xa0, 0x16);
            this.cboFormat.TabIndex = 0;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x1a, 0x3f);
            this.label2.Name = "label2";
            this.label2.Text = "文件";
            button.Text = "选择";
            this.infoFile.ButtonsRight.Add(button);
            this.infoFile.Location = new Point(0x58, 0x3d);
            this.infoFile.Name = "infoFile";
            this.infoFile.Size = new Size(0x141, 0x17);
            this.infoFile.TabIndex = 1;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x1a, 0x6b);
            this.label3.Name = "label3";
            this.label3.Text = "输出格式";
            this.optXls.AutoSize = true;
            this.optXls.Location = new Point(0x58, 0x69);
            this.optXls.Name = "optXls";
            this.optXls.TabIndex = 2;
            this.optXls.Text = "税局批量开具(xls)";
            this.optXml.AutoSize = true;
            this.optXml.Location = new Point(0xf0, 0x69);
            this.optXml.Name = "optXml";
            this.optXml.TabIndex = 3;
            this.optXml.Text = "开票软件(xml)";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0x1a, 0x97);
            this.label4.Name = "label4";
            this.label4.Text = "输出目录";
            button2.Text = "选择";
            this.infoPath.ButtonsRight.Add(button2);
            this.infoPath.Location = new Point(0x58, 0x95);
            this.infoPath.Name = "infoPath";
            this.infoPath.Size = new Size(0x141, 0x17);
            this.infoPath.TabIndex = 4;
            this.btnClose.Location = new Point(0x150, 0xc8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(0x4b, 0x1b);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "关闭";
            this.btnOK.Location = new Point(0xff, 0xc8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x4b, 0x1b);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "转换";
            base.ClientSize = new Size(0x1b6, 0xf0);
            base.Controls.AddRange(new Control[] { this.label1, this.cboFormat, this.label2, this.infoFile, this.label3, this.optXls, this.optXml, this.label4, this.infoPath, this.btnOK, this.btnClose });
            this.Font = new Font("Tahoma", 8.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.Name = "DefaultForm";
            this.Text = MainAddin.AddinName;
            ((ISupportInitialize) this.infoFile).EndInit();
            ((ISupportInitialize) this.infoPath).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
