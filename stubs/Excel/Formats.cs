// Stand-in for Microsoft.Office.Interop.Excel (Excel automation): cell formats (font, fill, borders), kept as
// plain properties of the range they were set on.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public class Font
    {
        public dynamic Size { get; set; }
        public dynamic Bold { get; set; }
        public dynamic Color { get; set; }
    }

    public class Interior
    {
        public dynamic Color { get; set; }
        public dynamic ColorIndex { get; set; }
    }

    public class Border
    {
        public dynamic LineStyle { get; set; }
    }

    /// <summary>The borders of a range, and each edge's own border by index.</summary>
    public class Borders : Border
    {
        private readonly Dictionary<XlBordersIndex, Border> _edges = new Dictionary<XlBordersIndex, Border>();

        public Border this[XlBordersIndex Index]
        {
            get
            {
                if (!_edges.TryGetValue(Index, out Border border))
                    _edges[Index] = border = new Border();
                return border;
            }
        }
    }
}
