// Stand-in for Microsoft.Office.Interop.Excel (Excel automation): the sheets of a workbook (Workbook.Worksheets
// and Workbook.Sheets), indexed from 1 or by name.
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    public class Sheets : IEnumerable
    {
        private readonly Workbook _book;
        internal readonly List<Worksheet> List = new List<Worksheet>();

        internal Sheets(Workbook book)
        {
            _book = book;
        }

        internal Worksheet Active { get; set; }

        public int Count => List.Count;

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public dynamic this[object Index] => get_Item(Index);

        public dynamic get_Item(object Index)
        {
            if (Index is string name)
            {
                // Names are matched case-sensitively here, whereas Excel ignores case when it
                // finds a sheet by name.
                Worksheet sheet = List.Find(s => s.Name == name);
                if (sheet == null)
                    throw new COMException("Invalid index.");
                return sheet;
            }
            // A number outside 1 to Count throws ArgumentOutOfRangeException here, where Excel
            // throws a COMException.
            return List[System.Convert.ToInt32(Index) - 1];
        }

        /// <summary>Adds Count new sheets (one by default) before Before, after After, or before the active sheet; returns the last added.</summary>
        public dynamic Add([Optional] object Before, [Optional] object After, [Optional] object Count, [Optional] object Type)
        {
            int n = Count is int c ? c : 1;
            Worksheet added = null;
            for (int i = 0; i < n; i++)
            {
                // Type is ignored, so every added sheet is a worksheet, even when Excel would add
                // a chart sheet.
                added = new Worksheet(_book, NewName());
                int at = Before is Worksheet b ? List.IndexOf(b)
                    : After is Worksheet a ? List.IndexOf(a) + 1
                    : Active != null ? List.IndexOf(Active) : List.Count;
                List.Insert(at, added);
                Active = added;
            }
            return added;
        }

        internal Worksheet Append(string name)
        {
            Worksheet sheet = new Worksheet(_book, name);
            List.Add(sheet);
            if (Active == null)
                Active = sheet;
            return sheet;
        }

        private string NewName()
        {
            for (int i = List.Count + 1; ; i++)
            {
                string name = "Sheet" + i;
                if (!List.Exists(s => s.Name == name))
                    return name;
            }
        }

        public IEnumerator GetEnumerator() => List.ToArray().GetEnumerator();
    }
}
