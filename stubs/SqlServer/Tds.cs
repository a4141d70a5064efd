// A stand-in for SQL Server: the TDS wire format (packets, tokens, data types) as System.Data.SqlClient speaks it.
using System;
using System.Globalization;
using System.IO;
using System.Numerics;
using System.Text;

namespace Galaxy.Stubs.SqlServer
{
    /// <summary>Packet framing: a message is one or more packets, the last one flagged end-of-message.</summary>
    class TdsStream
    {
        public const byte SqlBatch = 1, Rpc = 3, Reply = 4, Attention = 6, TransMgr = 14, Login7 = 16, PreLogin = 18;

        readonly Stream _stream;
        public int PacketSize = 4096;

        public TdsStream(Stream stream) { _stream = stream; }

        public bool ReadMessage(out byte type, out byte status, out byte[] data)
        {
            var ms = new MemoryStream();
            type = 0; status = 0; data = null;
            var header = new byte[8];
            while (true)
            {
                if (!ReadFully(header, 8)) return false;
                type = header[0];
                status |= header[1];
                int length = (header[2] << 8) | header[3];
                var body = new byte[length - 8];
                if (!ReadFully(body, body.Length)) return false;
                ms.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0) break;
            }
            data = ms.ToArray();
            return true;
        }

        bool ReadFully(byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = _stream.Read(buffer, read, count - read);
                if (n <= 0) return false;
                read += n;
            }
            return true;
        }

        public void WriteMessage(byte type, byte[] payload)
        {
            int max = PacketSize - 8, offset = 0;
            byte packetId = 1;
            do
            {
                int n = Math.Min(max, payload.Length - offset);
                bool last = offset + n >= payload.Length;
                var packet = new byte[n + 8];
                packet[0] = type;
                packet[1] = (byte)(last ? 1 : 0);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                // The SPID field of every packet is the fixed value 51, whatever the connection,
                // while SQL Server puts each session's own ID there.
                packet[5] = 51;
                packet[6] = packetId++;
                Array.Copy(payload, offset, packet, 8, n);
                _stream.Write(packet, 0, packet.Length);
                offset += n;
            } while (offset < payload.Length);
            _stream.Flush();
        }
    }

    /// <summary>Builds the token stream of one reply.</summary>
    class TokenWriter
    {
        public const byte ColMetadata = 0x81, Row = 0xD1, Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF,
            ReturnStatus = 0x79, ReturnValue = 0xAC, Error = 0xAA, EnvChange = 0xE3, LoginAck = 0xAD;
        public const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
        public const ushort CmdSelect = 0xC1, CmdInsert = 0xC3, CmdDelete = 0xC4, CmdUpdate = 0xC5;

        public readonly MemoryStream Buffer = new MemoryStream();
        public readonly BinaryWriter W;
        long _lastDone = -1;

        public TokenWriter() { W = new BinaryWriter(Buffer, Encoding.Unicode); }

        public void BVarchar(string s) { s ??= ""; W.Write((byte)s.Length); W.Write(Encoding.Unicode.GetBytes(s)); }
        public void UsVarchar(string s) { s ??= ""; W.Write((ushort)s.Length); W.Write(Encoding.Unicode.GetBytes(s)); }

        public void WriteDone(byte token, ushort status, ushort curCmd, long count)
        {
            W.Write(token);
            _lastDone = Buffer.Position;
            W.Write(status); W.Write(curCmd); W.Write(count);
        }

        /// <summary>Clears the "more" flag of the last DONE written, making it the final one.</summary>
        public bool EndLastDone()
        {
            if (_lastDone < 0) return false;
            var bytes = Buffer.GetBuffer();
            bytes[_lastDone] &= unchecked((byte)~DoneMore);
            return true;
        }

        public void WriteError(int number, string message)
        {
            var body = new TokenWriter();
            body.W.Write(number); body.W.Write((byte)1); body.W.Write((byte)16);
            body.UsVarchar(message); body.BVarchar("GALAXY"); body.BVarchar(""); body.W.Write(1);
            W.Write(Error); W.Write((ushort)body.Buffer.Length); W.Write(body.Buffer.ToArray());
        }

        public void WriteEnvChange(byte type, byte[] newValue, byte[] oldValue)
        {
            W.Write(EnvChange);
            W.Write((ushort)(3 + newValue.Length + oldValue.Length));
            W.Write(type); W.Write((byte)(newValue.Length / (type <= 6 ? 2 : 1))); W.Write(newValue);
            W.Write((byte)(oldValue.Length / (type <= 6 ? 2 : 1))); W.Write(oldValue);
        }

        public void WriteColumns(TypeInfo[] types, string[] names)
        {
            W.Write(ColMetadata); W.Write((ushort)types.Length);
            for (int i = 0; i < types.Length; i++)
            {
                // Every column is announced as nullable with user type 0, whatever its table says,
                // whereas SQL Server reports each column's actual nullability and flags.
                W.Write(0u); W.Write((ushort)0x0001);
                types[i].Write(W);
                BVarchar(names[i]);
            }
        }

        public byte[] ToArray() => Buffer.ToArray();
    }

    /// <summary>A TDS TYPE_INFO with the reading and writing of its values.</summary>
    class TypeInfo
    {
        public const byte Guid = 0x24, IntN = 0x26, BitN = 0x68, DecimalN = 0x6A, NumericN = 0x6C, FltN = 0x6D, MoneyN = 0x6E,
            DateTimeN = 0x6F, DateN = 0x28, DateTime2N = 0x2A, BigVarBin = 0xA5, BigVarChar = 0xA7, BigBinary = 0xAD,
            BigChar = 0xAF, NVarChar = 0xE7, NChar = 0xEF, Text = 0x23, Image = 0x22, NText = 0x63;

        /// <summary>Chinese_PRC_CI_AS: LCID 2052, case-insensitive; the code page is 936.</summary>
        public static readonly byte[] DefaultCollation = { 0x04, 0x08, 0xD0, 0x00, 0x00 };

        public byte Type;
        public int MaxLen;
        public byte Precision, Scale;
        public byte[] Collation;

        public bool IsPlp => (Type == BigVarChar || Type == NVarChar || Type == BigVarBin) && MaxLen == 0xFFFF;

        public static TypeInfo Of(byte type, int maxLen = 0, byte precision = 0, byte scale = 0) =>
            new TypeInfo { Type = type, MaxLen = maxLen, Precision = precision, Scale = scale,
                Collation = (type == NVarChar || type == BigVarChar) ? DefaultCollation : null };

        static int FixedLength(byte type) => type switch
        {
            0x30 => 1, 0x32 => 1, 0x34 => 2, 0x38 => 4, 0x3A => 4, 0x3B => 4, 0x3C => 8, 0x3D => 8, 0x3E => 8, 0x7A => 4, 0x7F => 8,
            _ => -1
        };

        public static TypeInfo Read(BinaryReader r)
        {
            var t = new TypeInfo { Type = r.ReadByte() };
            int fixedLen = FixedLength(t.Type);
            if (fixedLen >= 0) { t.MaxLen = fixedLen; return t; }
            switch (t.Type)
            {
                case DateN: break;
                case 0x29: case DateTime2N: case 0x2B: t.Scale = r.ReadByte(); break;
                case DecimalN: case NumericN: t.MaxLen = r.ReadByte(); t.Precision = r.ReadByte(); t.Scale = r.ReadByte(); break;
                case BigVarChar: case BigChar: case NVarChar: case NChar: t.MaxLen = r.ReadUInt16(); t.Collation = r.ReadBytes(5); break;
                case BigVarBin: case BigBinary: t.MaxLen = r.ReadUInt16(); break;
                case Text: case NText: t.MaxLen = r.ReadInt32(); t.Collation = r.ReadBytes(5); break;
                case Image: t.MaxLen = r.ReadInt32(); break;
                case Guid: case IntN: case BitN: case FltN: case MoneyN: case DateTimeN: t.MaxLen = r.ReadByte(); break;
                // Types outside this switch, such as xml, sql_variant and table-valued parameters,
                // raise NotSupportedException here, while SQL Server accepts them.
                default: throw new NotSupportedException("The data type 0x" + t.Type.ToString("X2") + " is not supported.");
            }
            return t;
        }

        public void Write(BinaryWriter w)
        {
            w.Write(Type);
            if (FixedLength(Type) >= 0) return;
            switch (Type)
            {
                case DateN: break;
                case 0x29: case DateTime2N: case 0x2B: w.Write(Scale); break;
                case DecimalN: case NumericN: w.Write((byte)MaxLen); w.Write(Precision); w.Write(Scale); break;
                case BigVarChar: case BigChar: case NVarChar: case NChar: w.Write((ushort)MaxLen); w.Write(Collation ?? DefaultCollation); break;
                case BigVarBin: case BigBinary: w.Write((ushort)MaxLen); break;
                default: w.Write((byte)MaxLen); break;
            }
        }

        /// <summary>The code page of a collation's LCID: 936 for Chinese (PRC), the one the stand-in announces; else 1252.</summary>
        Encoding CharEncoding()
        {
            var c = Collation ?? DefaultCollation;
            int lcid = c[0] | (c[1] << 8) | ((c[2] & 0x0F) << 16);
            return Encoding.GetEncoding(lcid == 0x0804 ? 936 : 1252);
        }

        static byte[] ReadPlp(BinaryReader r)
        {
            ulong total = r.ReadUInt64();
            if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            for (int n = r.ReadInt32(); n > 0; n = r.ReadInt32()) ms.Write(r.ReadBytes(n), 0, n);
            return ms.ToArray();
        }

        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

        /// <summary>Reads one value, as .NET's long, double, decimal, string, byte[], DateTime, Guid or null.</summary>
        public object ReadValue(BinaryReader r)
        {
            int fixedLen = FixedLength(Type);
            switch (Type)
            {
                case BigVarChar: case BigChar: case NVarChar: case NChar: case BigVarBin: case BigBinary:
                {
                    byte[] bytes;
                    if (IsPlp) bytes = ReadPlp(r);
                    else { int len = r.ReadUInt16(); bytes = len == 0xFFFF ? null : r.ReadBytes(len); }
                    if (bytes == null) return null;
                    if (Type == NVarChar || Type == NChar) return Encoding.Unicode.GetString(bytes);
                    if (Type == BigVarChar || Type == BigChar) return CharEncoding().GetString(bytes);
                    return bytes;
                }
                case Text: case NText: case Image:
                {
                    int len = r.ReadInt32();
                    if (len == -1) return null;
                    var bytes = r.ReadBytes(len);
                    return Type == NText ? Encoding.Unicode.GetString(bytes) : Type == Text ? CharEncoding().GetString(bytes) : bytes;
                }
            }
            int length = fixedLen >= 0 ? fixedLen : r.ReadByte();
            if (length == 0) return null;
            switch (Type)
            {
                case 0x30: case 0x32: case 0x34: case 0x38: case 0x7F: case IntN: case BitN:
                    return length switch { 1 => (long)r.ReadByte(), 2 => (long)r.ReadInt16(), 4 => (long)r.ReadInt32(), _ => r.ReadInt64() };
                case 0x3B: case 0x3E: case FltN:
                    return length == 4 ? (double)r.ReadSingle() : r.ReadDouble();
                case 0x3C: case 0x7A: case MoneyN:
                    if (length == 4) return r.ReadInt32() / 10000m;
                    long hi = r.ReadInt32(); long lo = r.ReadUInt32();
                    return ((hi << 32) | lo) / 10000m;
                case DecimalN: case NumericN:
                {
                    bool positive = r.ReadByte() == 1;
                    var magnitude = new BigInteger(r.ReadBytes(length - 1), isUnsigned: true);
                    decimal d = (decimal)magnitude / (decimal)BigInteger.Pow(10, Scale);
                    return positive ? d : -d;
                }
                case 0x3A: case 0x3D: case DateTimeN:
                    if (length == 4) return Base1900.AddDays(r.ReadUInt16()).AddMinutes(r.ReadUInt16());
                    int days = r.ReadInt32(); uint ticks = r.ReadUInt32();
                    return Base1900.AddDays(days).AddMilliseconds(Math.Round(ticks * 10 / 3.0));
                case DateN:
                    return DateTime.MinValue.AddDays(ReadUInt24(r));
                case DateTime2N:
                {
                    var timeBytes = r.ReadBytes(length - 3);
                    var tb = new byte[8]; Array.Copy(timeBytes, tb, timeBytes.Length);
                    long units = BitConverter.ToInt64(tb, 0);
                    long ticks100 = units * (long)Math.Pow(10, 7 - Scale);
                    return DateTime.MinValue.AddDays(ReadUInt24(r)).AddTicks(ticks100);
                }
                case Guid:
                    return new System.Guid(r.ReadBytes(16));
            }
            // Some types that Read accepts have no value case above, such as the ones read with
            // only a scale other than DateTime2N. Their values raise NotSupportedException here,
            // whereas SQL Server reads and writes them.
            throw new NotSupportedException("The data type 0x" + Type.ToString("X2") + " is not supported.");
        }

        static int ReadUInt24(BinaryReader r) => r.ReadByte() | (r.ReadByte() << 8) | (r.ReadByte() << 16);

        /// <summary>Writes a value taken from SQLite (long, double, string, byte[] or null) or from the client.</summary>
        public void WriteValue(BinaryWriter w, object v)
        {
            if (v is DBNull) v = null;
            switch (Type)
            {
                case NVarChar: case NChar: case BigVarChar: case BigChar: case BigVarBin: case BigBinary:
                {
                    byte[] bytes = v == null ? null
                        : (Type == BigVarBin || Type == BigBinary) ? (v as byte[] ?? Encoding.UTF8.GetBytes(Values.ToText(v)))
                        : (Type == NVarChar || Type == NChar) ? Encoding.Unicode.GetBytes(Values.ToText(v))
                        : CharEncoding().GetBytes(Values.ToText(v));
                    if (IsPlp)
                    {
                        if (bytes == null) { w.Write(ulong.MaxValue); return; }
                        w.Write((ulong)bytes.Length);
                        if (bytes.Length > 0) { w.Write(bytes.Length); w.Write(bytes); }
                        w.Write(0);
                    }
                    else if (bytes == null) w.Write((ushort)0xFFFF);
                    else
                    {
                        if (bytes.Length > MaxLen) Array.Resize(ref bytes, MaxLen);
                        w.Write((ushort)bytes.Length); w.Write(bytes);
                    }
                    return;
                }
            }
            int fixedLen = FixedLength(Type);
            if (v == null)
            {
                if (fixedLen >= 0) throw new InvalidOperationException("NULL in a fixed-length column.");
                w.Write((byte)0);
                return;
            }
            switch (Type)
            {
                case IntN: case BitN: case 0x30: case 0x32: case 0x34: case 0x38: case 0x7F:
                {
                    long n = Values.ToLong(v);
                    if (fixedLen < 0) w.Write((byte)MaxLen);
                    switch (MaxLen) { case 1: w.Write((byte)(Type == BitN || Type == 0x32 ? (n != 0 ? 1 : 0) : n)); break; case 2: w.Write((short)n); break; case 4: w.Write((int)n); break; default: w.Write(n); break; }
                    return;
                }
                case FltN: case 0x3B: case 0x3E:
                    if (fixedLen < 0) w.Write((byte)MaxLen);
                    if (MaxLen == 4) w.Write((float)Values.ToDouble(v)); else w.Write(Values.ToDouble(v));
                    return;
                case MoneyN: case 0x3C: case 0x7A:
                {
                    long units = (long)Math.Round(Values.ToDecimal(v) * 10000m);
                    if (fixedLen < 0) w.Write((byte)MaxLen);
                    if (MaxLen == 4) w.Write((int)units); else { w.Write((int)(units >> 32)); w.Write((uint)units); }
                    return;
                }
                case DecimalN: case NumericN:
                {
                    decimal d = Math.Round(Values.ToDecimal(v), Scale, MidpointRounding.AwayFromZero);
                    var magnitude = new BigInteger(Math.Abs(d) * (decimal)BigInteger.Pow(10, Scale));
                    var bytes = new byte[16];
                    var mb = magnitude.ToByteArray(isUnsigned: true);
                    Array.Copy(mb, bytes, Math.Min(mb.Length, 16));
                    // Every decimal value is written as 17 bytes whatever its precision, whereas
                    // SQL Server sends 5, 9, 13 or 17 bytes as the precision requires.
                    w.Write((byte)17); w.Write((byte)(d < 0 ? 0 : 1)); w.Write(bytes);
                    return;
                }
                case DateTimeN: case 0x3D: case 0x3A:
                {
                    DateTime t = Values.ToDateTime(v);
                    if (fixedLen < 0) w.Write((byte)MaxLen);
                    if (MaxLen == 4) { w.Write((ushort)(t.Date - Base1900).Days); w.Write((ushort)t.TimeOfDay.TotalMinutes); return; }
                    w.Write((t.Date - Base1900).Days);
                    w.Write((uint)Math.Round(t.TimeOfDay.Ticks / (TimeSpan.TicksPerMillisecond * 10 / 3.0)));
                    return;
                }
                case DateN:
                {
                    int days = (Values.ToDateTime(v).Date - DateTime.MinValue).Days;
                    w.Write((byte)3); w.Write((byte)days); w.Write((byte)(days >> 8)); w.Write((byte)(days >> 16));
                    return;
                }
                case DateTime2N:
                {
                    DateTime t = Values.ToDateTime(v);
                    int timeLen = Scale <= 2 ? 3 : Scale <= 4 ? 4 : 5;
                    long units = t.TimeOfDay.Ticks / (long)Math.Pow(10, 7 - Scale);
                    int days = (t.Date - DateTime.MinValue).Days;
                    w.Write((byte)(timeLen + 3));
                    w.Write(BitConverter.GetBytes(units), 0, timeLen);
                    w.Write((byte)days); w.Write((byte)(days >> 8)); w.Write((byte)(days >> 16));
                    return;
                }
                case Guid:
                    w.Write((byte)16); w.Write(Values.ToGuid(v).ToByteArray());
                    return;
            }
            throw new NotSupportedException("The data type 0x" + Type.ToString("X2") + " is not supported.");
        }
    }

    /// <summary>Conversions between what SQLite stores and what the TDS types carry.</summary>
    static class Values
    {
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";

        /// <summary>A value from the client, as SQLite stores it: dates as text, GUIDs as lower-case text.</summary>
        public static object ToSqlite(object v) => v switch
        {
            null => null,
            DBNull => null,
            bool b => b ? 1L : 0L,
            DateTime t => t.ToString(DateFormat, CultureInfo.InvariantCulture),
            System.Guid g => g.ToString(),
            decimal d => (double)d,
            float f => (double)f,
            int i => (long)i,
            short s => (long)s,
            byte b => (long)b,
            _ => v
        };

        public static string ToText(object v) => v switch
        {
            double d => d.ToString("R", CultureInfo.InvariantCulture),
            byte[] b => Encoding.UTF8.GetString(b),
            DateTime t => t.ToString(DateFormat, CultureInfo.InvariantCulture),
            _ => Convert.ToString(v, CultureInfo.InvariantCulture)
        };

        public static long ToLong(object v) => v switch
        {
            long l => l,
            double d => (long)d,
            bool b => b ? 1 : 0,
            string s when s.Equals("true", StringComparison.OrdinalIgnoreCase) => 1,
            string s when s.Equals("false", StringComparison.OrdinalIgnoreCase) => 0,
            string s => (long)decimal.Parse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture),
            _ => Convert.ToInt64(v, CultureInfo.InvariantCulture)
        };

        public static double ToDouble(object v) => v is string s
            ? double.Parse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture) : Convert.ToDouble(v, CultureInfo.InvariantCulture);

        public static decimal ToDecimal(object v) => v switch
        {
            string s => decimal.Parse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture),
            double d => (decimal)d,
            _ => Convert.ToDecimal(v, CultureInfo.InvariantCulture)
        };

        public static DateTime ToDateTime(object v) => v switch
        {
            DateTime t => t,
            string s when s.Trim() == "" => new DateTime(1900, 1, 1),
            string s => DateTime.Parse(s, CultureInfo.InvariantCulture),
            long l => new DateTime(1900, 1, 1).AddDays(l),
            double d => new DateTime(1900, 1, 1).AddDays(d),
            _ => Convert.ToDateTime(v, CultureInfo.InvariantCulture)
        };

        public static Guid ToGuid(object v) => v switch
        {
            Guid g => g,
            byte[] b when b.Length == 16 => new Guid(b),
            _ => Guid.Parse(ToText(v))
        };

        /// <summary>Whether a text is a date as the stand-in stores one (yyyy-MM-dd HH:mm:ss.fff).</summary>
        public static bool LooksLikeDate(string s) =>
            s.Length == 23 && s[4] == '-' && s[7] == '-' && s[10] == ' ' && s[13] == ':' && s[19] == '.'
            && DateTime.TryParseExact(s, DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out _);
    }
}
