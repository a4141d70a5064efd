// Stand-in for Microsoft.Office.Interop.Excel (Excel automation): the Excel host program. There is no Excel
// and no COM here; `new Application()` makes a plain in-memory host whose workbooks keep the cells the code
// writes. Members that Excel types as object are typed dynamic, as callers compiled against the embedded
// interop types see them.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    public class _Application
    {
        public _Application()
        {
            Workbooks = new Workbooks(this);
        }

        public Workbooks Workbooks { get; }

        public bool Visible { get; set; }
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
