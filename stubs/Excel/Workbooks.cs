// Stand-in for Microsoft.Office.Interop.Excel (Excel automation): the open workbooks of the host. Open and
// Add with a template read the file with NPOI.
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    public class Workbooks : IEnumerable
    {
        private readonly List<Workbook> _books = new List<Workbook>();

        internal Workbooks(_Application application)
        {
            Application = application;
        }

        private _Application Application { get; }

        public Workbook this[object Index] => _books[System.Convert.ToInt32(Index) - 1];

        /// <summary>A new workbook of one sheet, or, when Template names a file, a new workbook made from it.</summary>
        public Workbook Add([Optional] object Template)
        {
            Workbook book = Template is string file ? NpoiFile.Read(Application, file, false) : new Workbook(Application, true);
            Opened(book);
            // A workbook added while the host is shown is shown too.
            if (Application.Visible)
                Application.Show();
            return book;
        }

        public Workbook Open(string Filename, [Optional] object UpdateLinks, [Optional] object ReadOnly, [Optional] object Format,
            [Optional] object Password, [Optional] object WriteResPassword, [Optional] object IgnoreReadOnlyRecommended,
            [Optional] object Origin, [Optional] object Delimiter, [Optional] object Editable, [Optional] object Notify,
            [Optional] object Converter, [Optional] object AddToMru, [Optional] object Local, [Optional] object CorruptLoad)
        {
            return Opened(NpoiFile.Read(Application, Filename, true));
        }

        internal void Close()
        {
            _books.Clear();
            Application.ActiveWorkbook = null;
        }

        internal void Remove(Workbook book)
        {
            _books.Remove(book);
            if (Application.ActiveWorkbook == book)
                Application.ActiveWorkbook = _books.Count > 0 ? _books[_books.Count - 1] : null;
        }

        public IEnumerator GetEnumerator() => _books.ToArray().GetEnumerator();

        private Workbook Opened(Workbook book)
        {
            _books.Add(book);
            Application.ActiveWorkbook = book;
            return book;
        }
    }
}
