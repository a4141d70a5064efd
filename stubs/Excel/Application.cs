// Stand-in for Microsoft.Office.Interop.Excel (Excel automation): the Excel host program. There is no Excel
// and no COM here; `new Application()` makes a plain in-memory host whose workbooks keep the cells the code
// writes. Members that Excel types as object are typed dynamic, as callers compiled against the embedded
// interop types see them. Showing the host (Visible = true) would hand the user the open workbooks: the stand-in
// writes each to a file in the folder of the client setting excel.output.folder (Data/Config.gxd beside this
// assembly; by default Documents/Galaxy/Excel), and so each workbook added while it is shown, and puts where in the
// main window's status text; cells written after that are written to the same file once the program is idle again
// (or quits the host).
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;

namespace Microsoft.Office.Interop.Excel
{
    public class _Application
    {
        public _Application()
        {
            Workbooks = new Workbooks(this);
        }

        public Workbooks Workbooks { get; }

        private bool _visible;

        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                if (value)
                    Show();
            }
        }

        /// <summary>Rewrites a shown workbook whose cells changed after it was shown, once the program is idle again.</summary>
        private System.Windows.Forms.Timer _shownTimer;

        internal void Show()
        {
            string folder = OutputFolder();
            Directory.CreateDirectory(folder);
            foreach (Workbook book in Workbooks)
            {
                if (book.ShownFile == null)
                {
                    string name = Path.GetFileNameWithoutExtension(book.Name);
                    string ext = book.FullName != null ? Path.GetExtension(book.FullName) : ".xls";
                    if (ext.Equals(".xlt", StringComparison.OrdinalIgnoreCase) || ext.Equals(".xltx", StringComparison.OrdinalIgnoreCase))
                        ext = ext.Length == 4 ? ".xls" : ".xlsx";
                    book.ShownFile = Path.Combine(folder, name + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ext);
                }
                WriteShown(book);
                Tell("Excel: " + book.ShownFile);
            }
            if (_shownTimer == null)
            {
                // A form's timer ticks on the thread that showed the host, between the program's own work.
                _shownTimer = new System.Windows.Forms.Timer { Interval = 500 };
                _shownTimer.Tick += delegate { WriteChanged(); };
                _shownTimer.Start();
            }
        }

        private static void WriteShown(Workbook book)
        {
            NpoiFile.Write(book, book.ShownFile, null);
            book.Changed = false;
        }

        /// <summary>Writes again the shown workbooks whose cells changed since.</summary>
        private void WriteChanged()
        {
            foreach (Workbook book in Workbooks)
                if (book.ShownFile != null && book.Changed)
                    WriteShown(book);
        }

        /// <summary>The client setting excel.output.folder of Data/Config.gxd beside the add-ins, else Documents/Galaxy/Excel.</summary>
        private static string OutputFolder()
        {
            string config = Path.Combine(Path.GetDirectoryName(typeof(_Application).Assembly.Location), "Data", "Config.gxd");
            if (File.Exists(config))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(config);
                XmlNode item = doc.SelectSingleNode("/Values/item[@key='excel.output.folder']");
                if (item != null && item.InnerText.Trim() != "")
                    return item.InnerText.Trim();
            }
            return Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "Galaxy", "Excel");
        }

        /// <summary>Puts text in the main window's status item lblStatus, where the client shows its status.</summary>
        private static void Tell(string text)
        {
            foreach (System.Windows.Forms.Form form in System.Windows.Forms.Application.OpenForms)
                foreach (System.Windows.Forms.Control control in form.Controls)
                    if (control is System.Windows.Forms.StatusStrip strip && strip.Items["lblStatus"] != null)
                    {
                        if (strip.InvokeRequired)
                            strip.BeginInvoke((Action)(() => strip.Items["lblStatus"].Text = text));
                        else
                            strip.Items["lblStatus"].Text = text;
                        return;
                    }
        }
        public bool DisplayAlerts { get; set; } = true;
        public bool ScreenUpdating { get; set; } = true;
        public bool AlertBeforeOverwriting { get; set; } = true;

        /// <summary>Excel's main window handle; the stand-in has no window.</summary>
        public int Hwnd => 0;

        public Workbook ActiveWorkbook { get; internal set; }

        private Worksheet ActiveSheet => (Worksheet)ActiveWorkbook.ActiveSheet;

        public Range Rows => ActiveSheet.Rows;

        public Range get_Range(object Cell1, [Optional] object Cell2) => ActiveSheet.get_Range(Cell1, Cell2);

        /// <summary>Application.Range[Cell1, Cell2] on the active sheet.</summary>
        public RangeIndexer Range => new RangeIndexer(() => ActiveSheet);

        public void Quit()
        {
            if (_shownTimer != null)
            {
                _shownTimer.Dispose();
                _shownTimer = null;
                WriteChanged();
            }
            Workbooks.Close();
        }
    }

    public class Application : _Application
    {
    }

    public class ApplicationClass : Application
    {
    }
}
