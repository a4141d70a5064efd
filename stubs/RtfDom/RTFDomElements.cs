// Stand-in for the RTF DOM parser library (namespace RtfDomParser) that Galaxy.Client.Ring_Siemens calls: the element tree of a parsed
// RTF document. Written from Galaxy.Client.Ring_Siemens's calls (ShipmentRTFParse): a document holds paragraphs, tables, headers and
// footers; a table holds rows and has columns; a row holds cells; a cell holds paragraphs and nested tables.
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace RtfDomParser
{
    public class RTFDomElement
    {
        public RTFDomElementList Elements { get; } = new RTFDomElementList();

        /// <summary>The text of the element: its children's texts, one line each.</summary>
        public virtual string InnerText
        {
            get
            {
                List<string> lines = new List<string>();
                foreach (RTFDomElement element in Elements)
                    lines.Add(element.InnerText);
                return string.Join("\r\n", lines);
            }
        }
    }

    public class RTFDomElementList : IEnumerable
    {
        private readonly List<RTFDomElement> _items = new List<RTFDomElement>();

        public int Count => _items.Count;

        public RTFDomElement this[int index] => _items[index];

        internal void Add(RTFDomElement element) => _items.Add(element);

        internal void Clear() => _items.Clear();

        public IEnumerator GetEnumerator() => _items.GetEnumerator();
    }

    public class RTFDomParagraph : RTFDomElement
    {
        internal readonly StringBuilder Text = new StringBuilder();

        public override string InnerText => Text.ToString();
    }

    public class RTFDomHeader : RTFDomElement
    {
    }

    public class RTFDomFooter : RTFDomElement
    {
    }

    /// <summary>A table: its Elements are its rows; its Columns are the distinct cell boundaries of all its rows.</summary>
    public class RTFDomTable : RTFDomElement
    {
        internal readonly SortedSet<int> Boundaries = new SortedSet<int>();

        public RTFDomElementList Columns { get; } = new RTFDomElementList();

        /// <summary>Takes in the cell right boundaries (\cellx, in twips) of a row that ended.</summary>
        internal void AddBoundaries(IEnumerable<int> boundaries)
        {
            Boundaries.UnionWith(boundaries);
            Columns.Clear();
            foreach (int _ in Boundaries)
                Columns.Add(new RTFDomTableColumn());
        }
    }

    public class RTFDomTableColumn : RTFDomElement
    {
    }

    public class RTFDomTableRow : RTFDomElement
    {
    }

    public class RTFDomTableCell : RTFDomElement
    {
    }
}
