/*
 * Loads a small RTF document through RtfDomParser's RTFDomDocument from a temporary file and walks
 * its element tree. The header comes first, the last top-level table is taken, and its rows,
 * cells, paragraphs and nested table are counted and read.
 */
using System.IO;
using RtfDomParser;
using Xunit;

namespace Galaxy.Tests.Stubs
{
    public class RtfDomStandInTests
    {
        /// <summary>
        /// A one-column table of three rows, as Galaxy.Client.Ring_Siemens ShipmentRTFParse.parseInvoice reads it (paragraphs of the cell in row 2),
        /// whose last cell holds a nested table, as parseDetail finds one (first element of a cell).
        /// </summary>
        [Fact]
        public void TableRowsCellsParagraphsAndNestedTableAreFound()
        {
            // The table has three rows of one column ending at 9000 twips. The second cell holds
            // two paragraphs, and the third holds, at nesting level 2, a two-cell row with edges
            // at 3000 and 6000.
            const string rtf = @"{\rtf1\ansi\ansicpg1252\deff0{\fonttbl{\f0\fswiss Arial;}}
{\header \pard\plain Siemens\par}
\pard Invoices\par
\trowd\cellx9000
\pard\intbl Invoice No.\cell\row
\trowd\cellx9000
\pard\intbl INV-001\par INV-002\cell\row
\trowd\cellx9000
\pard\intbl\itap2 Qty\nestcell\pard\intbl\itap2 12\nestcell
{\*\nesttableprops\trowd\cellx3000\cellx6000\nestrow}{\nonesttables\par}
\pard\intbl\itap1\cell\row
\pard\par}";
            // Load takes a path, so the text goes to a temporary file first, which is deleted once
            // it has been read.
            string file = Path.GetTempFileName();
            File.WriteAllText(file, rtf);
            RTFDomDocument doc = new RTFDomDocument();
            doc.Load(file);
            File.Delete(file);

            RTFDomTable table = null;
            // The exact type check skips the header and plain paragraphs and keeps the last
            // top-level table.
            foreach (RTFDomElement el in doc.Elements)
                if (el.GetType() == typeof(RTFDomTable))
                    table = (RTFDomTable)el;
            Assert.IsType<RTFDomHeader>(doc.Elements[0]);
            Assert.Equal(3, table.Elements.Count);
            Assert.Equal(1, table.Columns.Count);
            RTFDomElement invoiceCell = table.Elements[1].Elements[0];
            Assert.Equal(2, invoiceCell.Elements.Count);
            Assert.Equal("INV-002", ((RTFDomParagraph)invoiceCell.Elements[1]).InnerText.Trim());

            RTFDomElement col = table.Elements[2].Elements[0];
            Assert.Equal(typeof(RTFDomTable), col.Elements[0].GetType());
            RTFDomTable nested = (RTFDomTable)col.Elements[0];
            Assert.Equal(2, nested.Columns.Count);
            Assert.Equal("12", nested.Elements[0].Elements[1].InnerText);
        }
    }
}
