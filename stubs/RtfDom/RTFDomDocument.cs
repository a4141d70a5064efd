// Stand-in for the RTF DOM parser library (namespace RtfDomParser) that Galaxy.Client.Ring_Siemens calls: RTFDomDocument.Load reads an
// RTF file into the element tree. Written from Galaxy.Client.Ring_Siemens's calls and the RTF format: groups, control words, code
// pages (\ansicpg, font charsets, \'hh, \uN), paragraphs (\par), tables (\trowd \cellx \intbl \cell \row),
// nested tables (\itapN \nestcell \nestrow \nesttableprops), headers and footers. Destinations that hold no
// document text (font and colour tables, styles, pictures, field instructions, ...) are skipped.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace RtfDomParser
{
    public class RTFDomDocument : RTFDomElement
    {
        /// <summary>
        /// Only loading from a file name is offered in this stub, while the RtfDomParser library
        /// can also load from a stream or from RTF text.
        /// </summary>
        public void Load(string fileName)
        {
            Elements.Clear();
            new RtfReader(File.ReadAllBytes(fileName), this).Read();
        }
    }

    internal class RtfReader
    {
        /// <summary>Destinations whose content is not document text.</summary>
        private static readonly HashSet<string> SkippedDestinations = new HashSet<string>
        {
            "colortbl", "stylesheet", "info", "pict", "object", "listtable", "listoverridetable", "rsidtbl", "generator",
            "xmlnstbl", "themedata", "colorschememapping", "latentstyles", "datastore", "nonesttables", "nonshppict",
            "fldinst", "footnote", "annotation", "filetbl", "revtbl", "pgdsctbl", "shp", "shpinst", "background",
            "template", "userprops", "mmathPr", "bkmkstart", "bkmkend", "xe", "tc",
        };

        private static readonly HashSet<string> HeaderWords = new HashSet<string> { "header", "headerl", "headerr", "headerf" };
        private static readonly HashSet<string> FooterWords = new HashSet<string> { "footer", "footerl", "footerr", "footerf" };

        private enum Destination
        {
            Text,
            FontTable,
            NestTableProps,
            Skip,
        }

        /// <summary>What a group carries: RTF keeps formatting per group and restores it when the group closes.</summary>
        private class State
        {
            public Destination Destination = Destination.Text;
            public int Font = -1;
            public int UnicodeSkip = 1;
            public bool InTable;
            public int NestLevel;
            public bool Ignorable;
            public bool FirstWord = true;
            public Container OpenedContainer;

            public State Copy() => new State
            {
                Destination = Destination,
                Font = Font,
                UnicodeSkip = UnicodeSkip,
                InTable = InTable,
                NestLevel = NestLevel,
            };

            /// <summary>0 for body text, 1 for a table, 2 and more for tables nested in cells.</summary>
            public int Level => NestLevel > 0 ? NestLevel : InTable ? 1 : 0;
        }

        /// <summary>One table level being filled: the table, its last row and the cell being written.</summary>
        private class TableLevel
        {
            public RTFDomTable Table;
            public RTFDomTableRow Row;
            public RTFDomTableCell Cell;
        }

        /// <summary>Where text goes: the document body, or a header or footer.</summary>
        private class Container
        {
            public RTFDomElement Root;
            public RTFDomParagraph Paragraph = new RTFDomParagraph();
            public bool ParagraphHasText;
            public readonly List<TableLevel> Levels = new List<TableLevel>();
            public readonly Dictionary<int, List<int>> RowBoundaries = new Dictionary<int, List<int>>();
            public int BoundaryLevel = 1;
        }

        private readonly byte[] _rtf;
        private readonly RTFDomDocument _document;
        private readonly Stack<State> _states = new Stack<State>();
        private readonly Stack<Container> _containers = new Stack<Container>();
        private readonly Dictionary<int, int> _fontCodePages = new Dictionary<int, int>();
        private readonly List<byte> _pendingBytes = new List<byte>();
        private int _documentCodePage = 1252;
        private int _fontBeingDefined = -1;
        private int _defaultFont = -1;
        private int _unicodeSkipLeft;
        private State _state = new State();
        private int _pos;

        public RtfReader(byte[] rtf, RTFDomDocument document)
        {
            _rtf = rtf;
            _document = document;
            _containers.Push(new Container { Root = document });
        }

        private Container Current => _containers.Peek();

        public void Read()
        {
            while (_pos < _rtf.Length)
            {
                byte b = _rtf[_pos++];
                switch (b)
                {
                    case (byte)'{':
                        Flush();
                        _states.Push(_state);
                        _state = _state.Copy();
                        _unicodeSkipLeft = 0;
                        break;
                    case (byte)'}':
                        Flush();
                        CloseGroup();
                        break;
                    case (byte)'\\':
                        ReadControl();
                        break;
                    case (byte)'\r':
                    case (byte)'\n':
                        break;
                    default:
                        Byte(b);
                        break;
                }
            }
            Flush();
            EndParagraph(0, false, false);
        }

        private void CloseGroup()
        {
            if (_state.OpenedContainer != null)
            {
                EndParagraph(0, false, false);
                _containers.Pop();
            }
            _state = _states.Count > 0 ? _states.Pop() : new State();
            _unicodeSkipLeft = 0;
        }

        private void ReadControl()
        {
            if (_pos >= _rtf.Length)
                return;
            byte c = _rtf[_pos];
            if (!IsLetter(c))
            {
                _pos++;
                ControlSymbol((char)c);
                return;
            }
            int start = _pos;
            while (_pos < _rtf.Length && IsLetter(_rtf[_pos]))
                _pos++;
            string word = Encoding.ASCII.GetString(_rtf, start, _pos - start);
            int? parameter = null;
            if (_pos < _rtf.Length && (_rtf[_pos] == '-' || char.IsDigit((char)_rtf[_pos])))
            {
                int numberStart = _pos++;
                while (_pos < _rtf.Length && char.IsDigit((char)_rtf[_pos]))
                    _pos++;
                parameter = int.Parse(Encoding.ASCII.GetString(_rtf, numberStart, _pos - numberStart));
            }
            if (_pos < _rtf.Length && _rtf[_pos] == ' ')
                _pos++;
            Flush();
            ControlWord(word, parameter);
        }

        private static bool IsLetter(byte c) => (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z');

        private void ControlSymbol(char c)
        {
            switch (c)
            {
                case '\'':
                    if (_pos + 2 <= _rtf.Length)
                    {
                        byte value = Convert.ToByte(Encoding.ASCII.GetString(_rtf, _pos, 2), 16);
                        _pos += 2;
                        Byte(value);
                    }
                    break;
                case '*':
                    _state.Ignorable = true;
                    break;
                case '\\':
                case '{':
                case '}':
                    Byte((byte)c);
                    break;
                case '~':
                    Text("\u00a0");
                    break;
                case '_':
                    Text("-");
                    break;
                case '\r':
                case '\n':
                    EndParagraph(_state.Level, false, true);
                    break;
            }
        }

        private void ControlWord(string word, int? parameter)
        {
            bool first = _state.FirstWord;
            _state.FirstWord = false;
            if (_state.Destination == Destination.Skip)
                return;
            if (first && _state.Ignorable && word != "nesttableprops")
            {
                _state.Destination = Destination.Skip;
                return;
            }
            if (word == "bin")
            {
                _pos += Math.Max(0, parameter ?? 0);
                return;
            }
            // Pictures, embedded objects and field instructions are dropped here, while the
            // library builds image, object and field elements for them; of a field, only its
            // result text reaches the tree, as ordinary paragraph text.
            if (SkippedDestinations.Contains(word))
            {
                _state.Destination = Destination.Skip;
                return;
            }
            if (_state.Destination == Destination.FontTable)
            {
                FontTableWord(word, parameter);
                return;
            }

            switch (word)
            {
                case "fonttbl":
                    _state.Destination = Destination.FontTable;
                    break;
                case "nesttableprops":
                    _state.Destination = Destination.NestTableProps;
                    Current.BoundaryLevel = Math.Max(2, Current.Levels.Count);
                    break;
                case "ansicpg":
                    _documentCodePage = parameter ?? 1252;
                    break;
                case "deff":
                    _defaultFont = parameter ?? 0;
                    break;
                case "f":
                    _state.Font = parameter ?? 0;
                    break;
                case "plain":
                    _state.Font = -1;
                    break;
                case "uc":
                    _state.UnicodeSkip = parameter ?? 1;
                    break;
                case "u":
                    int code = parameter ?? 0;
                    Text(((char)(code < 0 ? code + 65536 : code)).ToString());
                    _unicodeSkipLeft = _state.UnicodeSkip;
                    break;
                case "pard":
                    _state.InTable = false;
                    _state.NestLevel = 0;
                    break;
                case "intbl":
                    _state.InTable = parameter != 0;
                    break;
                case "itap":
                    _state.NestLevel = parameter ?? 1;
                    break;
                case "trowd":
                    if (_state.Destination != Destination.NestTableProps)
                        Current.BoundaryLevel = 1;
                    Current.RowBoundaries[Current.BoundaryLevel] = new List<int>();
                    break;
                case "cellx":
                    if (!Current.RowBoundaries.TryGetValue(Current.BoundaryLevel, out List<int> boundaries))
                        Current.RowBoundaries[Current.BoundaryLevel] = boundaries = new List<int>();
                    boundaries.Add(parameter ?? 0);
                    break;
                case "par":
                    EndParagraph(_state.Level, false, true);
                    break;
                case "cell":
                    EndParagraph(1, true, true);
                    break;
                case "nestcell":
                    EndParagraph(Math.Max(2, _state.Level), true, true);
                    break;
                case "row":
                    EndRow(1);
                    break;
                case "nestrow":
                    EndRow(Math.Max(2, Current.Levels.Count));
                    break;
                case "tab":
                    Text("\t");
                    break;
                case "line":
                    Text("\r\n");
                    break;
                case "emdash":
                    Text("\u2014");
                    break;
                case "endash":
                    Text("\u2013");
                    break;
                case "bullet":
                    Text("\u2022");
                    break;
                case "lquote":
                    Text("\u2018");
                    break;
                case "rquote":
                    Text("\u2019");
                    break;
                case "ldblquote":
                    Text("\u201c");
                    break;
                case "rdblquote":
                    Text("\u201d");
                    break;
                default:
                    if (first && (HeaderWords.Contains(word) || FooterWords.Contains(word)) && _state.Destination == Destination.Text)
                    {
                        RTFDomElement part = HeaderWords.Contains(word) ? (RTFDomElement)new RTFDomHeader() : new RTFDomFooter();
                        _document.Elements.Add(part);
                        Container container = new Container { Root = part };
                        _containers.Push(container);
                        _state.OpenedContainer = container;
                        _state.InTable = false;
                        _state.NestLevel = 0;
                    }
                    break;
            }
        }

        private void FontTableWord(string word, int? parameter)
        {
            // Only each font's code page is kept, to decode text; font names and the colour table
            // are not recorded, whereas the library's document exposes its font and colour tables.
            switch (word)
            {
                case "f":
                    _fontBeingDefined = parameter ?? 0;
                    break;
                case "fcharset":
                    int? codePage = CharsetCodePage(parameter ?? 0);
                    if (codePage.HasValue)
                        _fontCodePages[_fontBeingDefined] = codePage.Value;
                    break;
                case "cpg":
                    _fontCodePages[_fontBeingDefined] = parameter ?? _documentCodePage;
                    break;
            }
        }

        /// <summary>The Windows code page of an RTF font charset; null for the document's own.</summary>
        private static int? CharsetCodePage(int charset)
        {
            switch (charset)
            {
                case 0: return 1252;
                case 77: return 10000;
                case 128: return 932;
                case 129: return 949;
                case 130: return 1361;
                case 134: return 936;
                case 136: return 950;
                case 161: return 1253;
                case 162: return 1254;
                case 163: return 1258;
                case 177: return 1255;
                case 178: return 1256;
                case 186: return 1257;
                case 204: return 1251;
                case 222: return 874;
                case 238: return 1250;
                case 255: return 437;
                default: return null;
            }
        }

        private void Byte(byte b)
        {
            if (_unicodeSkipLeft > 0)
            {
                _unicodeSkipLeft--;
                return;
            }
            if (_state.Destination == Destination.Text)
                _pendingBytes.Add(b);
        }

        /// <summary>Decodes the bytes read so far in the code page of the current font.</summary>
        private void Flush()
        {
            if (_pendingBytes.Count == 0)
                return;
            int font = _state.Font >= 0 ? _state.Font : _defaultFont;
            if (!_fontCodePages.TryGetValue(font, out int codePage))
                codePage = _documentCodePage;
            string text = Encoding.GetEncoding(codePage).GetString(_pendingBytes.ToArray());
            _pendingBytes.Clear();
            Text(text);
        }

        private void Text(string text)
        {
            if (_state.Destination != Destination.Text)
                return;
            // Text is appended straight to the paragraph with its font and other character
            // formatting dropped, whereas the library keeps each run as its own text element
            // carrying its format.
            Current.Paragraph.Text.Append(text);
            Current.ParagraphHasText = true;
        }

        /// <summary>
        /// Ends the paragraph being written, at table level (0: body). endsCell: it closes its cell (\cell, \nestcell).
        /// keepEmpty: a paragraph mark ended it (\par, \cell), so it is kept even with no text.
        /// </summary>
        private void EndParagraph(int level, bool endsCell, bool keepEmpty)
        {
            if (_state.Destination == Destination.Skip || _state.Destination == Destination.FontTable)
                return;
            Container container = Current;
            RTFDomParagraph paragraph = container.Paragraph;
            bool keep = keepEmpty || container.ParagraphHasText;
            container.Paragraph = new RTFDomParagraph();
            container.ParagraphHasText = false;
            if (level == 0)
            {
                container.Levels.Clear();
                if (keep)
                    container.Root.Elements.Add(paragraph);
                return;
            }
            if (container.Levels.Count > level)
                container.Levels.RemoveRange(level, container.Levels.Count - level);
            RTFDomTableCell cell = CellAt(level);
            if (keep)
                cell.Elements.Add(paragraph);
            if (endsCell)
                container.Levels[level - 1].Cell = null;
        }

        /// <summary>The cell being written at the level, opening the tables, rows and cells above it as needed.</summary>
        private RTFDomTableCell CellAt(int level)
        {
            Container container = Current;
            for (int l = 1; l <= level; l++)
            {
                if (container.Levels.Count < l)
                    container.Levels.Add(new TableLevel());
                TableLevel table = container.Levels[l - 1];
                if (table.Table == null)
                {
                    table.Table = new RTFDomTable();
                    if (l == 1)
                        container.Root.Elements.Add(table.Table);
                    else
                        container.Levels[l - 2].Cell.Elements.Add(table.Table);
                }
                if (table.Row == null)
                {
                    table.Row = new RTFDomTableRow();
                    table.Table.Elements.Add(table.Row);
                }
                if (table.Cell == null)
                {
                    table.Cell = new RTFDomTableCell();
                    table.Row.Elements.Add(table.Cell);
                }
            }
            return container.Levels[level - 1].Cell;
        }

        /// <summary>Ends the row at the level (\row, \nestrow): its cell boundaries become columns of its table.</summary>
        private void EndRow(int level)
        {
            Container container = Current;
            container.Paragraph = new RTFDomParagraph();
            container.ParagraphHasText = false;
            if (container.Levels.Count < level || container.Levels[level - 1].Row == null)
                return;
            if (container.Levels.Count > level)
                container.Levels.RemoveRange(level, container.Levels.Count - level);
            TableLevel table = container.Levels[level - 1];
            if (container.RowBoundaries.TryGetValue(level, out List<int> boundaries))
                table.Table.AddBoundaries(boundaries);
            table.Row = null;
            table.Cell = null;
        }
    }
}
