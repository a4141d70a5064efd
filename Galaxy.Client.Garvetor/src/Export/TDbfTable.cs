/*
 * Parses the file header for record count, header length and record length, and turns each 32-byte
 * field descriptor into a column. It then seeks to the first record and cuts every record into
 * fixed-width slices in field order. The table is filled in one pass, and the file is closed at
 * the end.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;

namespace Galaxy.Client.Garvetor.Export
{
    /// <summary>
    /// Reads a dBase (.dbf) file, such as the tax office's refund file, into a DataTable: one string column per field
    /// (numeric fields as decimal), deleted records left out. Text is read in the GBK code page.
    /// </summary>
    public class TDbfTable
    {
        public DataTable Table { get; private set; }

        public TDbfTable(string FileName)
        {
            Table = new DataTable(Path.GetFileNameWithoutExtension(FileName));
            Encoding enc = Encoding.GetEncoding(936);
            using (BinaryReader br = new BinaryReader(File.OpenRead(FileName)))
            {
                br.ReadBytes(4);
                int count = br.ReadInt32();
                int headerLength = br.ReadInt16();
                int recordLength = br.ReadInt16();
                br.ReadBytes(20);
                // Header length counts the 32 bytes just read, 32 bytes per field and one end
                // byte; for example, 129 gives (129 - 33) / 32 = 3 fields.
                int fields = (headerLength - 33) / 32;
                char[] types = new char[fields];
                int[] lengths = new int[fields];
                for (int i = 0; i < fields; i++)
                {
                    byte[] d = br.ReadBytes(32);
                    string name = enc.GetString(d, 0, 11).TrimEnd('\0', ' ');
                    types[i] = (char)d[11];
                    lengths[i] = d[16];
                    Table.Columns.Add(name, types[i] == 'N' || types[i] == 'F' ? typeof(decimal) : typeof(string));
                }
                // Seeking to headerLength skips the end byte and any further header bytes before
                // the first record.
                br.BaseStream.Seek(headerLength, SeekOrigin.Begin);
                for (int r = 0; r < count; r++)
                {
                    byte[] rec = br.ReadBytes(recordLength);
                    // Stops when the file ends before count records have been read; rows already
                    // added are kept.
                    if (rec.Length < recordLength) break;
                    if (rec[0] == (byte)'*') continue;
                    DataRow row = Table.NewRow();
                    // Byte 0 is the deletion flag checked above, so field data starts at offset 1.
                    int pos = 1;
                    for (int i = 0; i < fields; i++)
                    {
                        string s = enc.GetString(rec, pos, lengths[i]).Trim();
                        pos += lengths[i];
                        if (types[i] == 'N' || types[i] == 'F')
                        {
                            decimal v;
                            // Blank or non-numeric text stores DBNull; for example, "  12.50 " is
                            // trimmed and becomes 12.50.
                            row[i] = decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out v) ? (object)v : DBNull.Value;
                        }
                        else row[i] = s;
                    }
                    Table.Rows.Add(row);
                }
            }
        }
    }
}
