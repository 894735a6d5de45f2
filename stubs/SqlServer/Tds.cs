// SQL Server stand-in (stubs/SqlServer): the TDS 7.4 wire format that System.Data.SqlClient speaks.
// Packets, the values and TYPE_INFO the client sends in RPC parameters, and the token stream the
// server answers with (LOGINACK, ENVCHANGE, COLMETADATA, ROW, RETURNSTATUS, RETURNVALUE, ERROR, DONE).
// Not a SQL Server: only what the client of this program sends and reads is here.
using System.Globalization;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

/// <summary>A TDS data type with its length, precision/scale and collation (TYPE_INFO).</summary>
sealed class TType
{
    public const byte Null = 0x1F, Int1 = 0x30, Bit = 0x32, Int2 = 0x34, Int4 = 0x38, Int8 = 0x7F, Flt4 = 0x3B, Flt8 = 0x3E,
        Money = 0x3C, Money4 = 0x7A, DateTime = 0x3D, DateTim4 = 0x3A, IntN = 0x26, BitN = 0x68, FltN = 0x6D, MoneyN = 0x6E,
        DateTimN = 0x6F, Guid = 0x24, DecimalN = 0x6A, NumericN = 0x6C, Date = 0x28, Time = 0x29, DateTime2 = 0x2A,
        DateTimeOffset = 0x2B, NVarChar = 0xE7, NChar = 0xEF, VarChar = 0xA7, Char = 0xAF, VarBinary = 0xA5, Binary = 0xAD,
        Text = 0x23, NText = 0x63, Image = 0x22;
    /// <summary>Polish_CI_AS: LCID 0x0415 (code page 1250), case insensitive.</summary>
    public static readonly byte[] Collation = { 0x15, 0x04, 0xD0, 0x00, 0x00 };

    public byte Id;
    public int Len;
    public byte Prec, Scale;
    public byte[] Coll = Collation;

    public bool Plp => Len == 0xFFFF && (Id == NVarChar || Id == VarChar || Id == VarBinary);
    public bool IsString => Id is NVarChar or NChar or VarChar or Char or Text or NText;

    public static TType Of(byte id, int len = 0, byte prec = 0, byte scale = 0) => new() { Id = id, Len = len, Prec = prec, Scale = scale };

    Encoding Ansi()
    {
        int lcid = Coll[0] | Coll[1] << 8 | (Coll[2] & 0x0F) << 16;
        try { return Encoding.GetEncoding(CultureInfo.GetCultureInfo(lcid).TextInfo.ANSICodePage); }
        catch { return Encoding.GetEncoding(1250); }
    }

    public static TType Read(Rd r)
    {
        var t = new TType { Id = r.U8() };
        switch (t.Id)
        {
            case Null: break;
            case Int1: case Bit: t.Len = 1; break;
            case Int2: t.Len = 2; break;
            case Int4: case Flt4: case Money4: case DateTim4: t.Len = 4; break;
            case Int8: case Flt8: case Money: case DateTime: t.Len = 8; break;
            case IntN: case BitN: case FltN: case MoneyN: case DateTimN: case Guid: t.Len = r.U8(); break;
            case DecimalN: case NumericN: t.Len = r.U8(); t.Prec = r.U8(); t.Scale = r.U8(); break;
            case Date: break;
            case Time: case DateTime2: case DateTimeOffset: t.Scale = r.U8(); break;
            case NVarChar: case NChar: case VarChar: case Char: t.Len = r.U16(); t.Coll = r.Bytes(5); break;
            case VarBinary: case Binary: t.Len = r.U16(); break;
            case Text: case NText: t.Len = r.I32(); t.Coll = r.Bytes(5); break;
            case Image: t.Len = r.I32(); break;
            // Types not listed here, such as xml or sql_variant, end the read with
            // NotSupportedException, where SQL Server accepts them as RPC parameters.
            default: throw new NotSupportedException($"TDS type 0x{t.Id:X2} is not supported by the stand-in");
        }
        return t;
    }

    /// <summary>Reads one value of this type (RPC parameter); DBNull for NULL.</summary>
    public object ReadValue(Rd r)
    {
        int n;
        switch (Id)
        {
            case Null: return DBNull.Value;
            case Int1: case Bit: case Int2: case Int4: case Int8: case Flt4: case Flt8: case Money: case Money4: case DateTime: case DateTim4:
                n = Len; break;
            case Date: case Time: case DateTime2: case DateTimeOffset: case IntN: case BitN: case FltN: case MoneyN: case DateTimN: case Guid: case DecimalN: case NumericN:
                n = r.U8(); if (n == 0) return DBNull.Value; break;
            case Text: case NText: case Image:
                n = r.I32(); if (n == -1) return DBNull.Value; return Decode(r.Bytes(n));
            default:
                if (Plp)
                {
                    ulong total = r.U64();
                    if (total == ulong.MaxValue) return DBNull.Value;
                    var ms = new MemoryStream();
                    for (int c; (c = r.I32()) != 0;) ms.Write(r.Bytes(c));
                    return Decode(ms.ToArray());
                }
                n = r.U16(); if (n == 0xFFFF) return DBNull.Value;
                return Decode(r.Bytes(n));
        }
        switch (Id)
        {
            case Int1: case Int2: case Int4: case Int8: case IntN:
                return n switch { 1 => (short)r.U8(), 2 => (short)r.U16(), 4 => r.I32(), _ => r.I64() };
            case Bit: case BitN: return r.U8() != 0;
            case Flt4: case Flt8: case FltN:
                return n == 4 ? BitConverter.Int32BitsToSingle(r.I32()) : BitConverter.Int64BitsToDouble(r.I64());
            case Money: case Money4: case MoneyN:
                return n == 4 ? r.I32() / 10000m : ((long)r.I32() << 32 | r.U32()) / 10000m;
            case DateTime: case DateTim4: case DateTimN:
                if (n == 4) { int d = r.U16(); return Epoch.AddDays(d).AddMinutes(r.U16()); }
                int days = r.I32(); uint ticks = r.U32();
                return Epoch.AddDays(days).AddTicks((long)Math.Round(ticks * 100000m / 3m));
            case Guid: return new System.Guid(r.Bytes(16));
            case DecimalN: case NumericN:
            {
                bool pos = r.U8() == 1;
                var mag = new BigInteger(r.Bytes(n - 1), isUnsigned: true);
                var d = ToDecimal(mag, Scale);
                return pos ? d : -d;
            }
            case Date: return ReadDate(r);
            case Time: return new TimeSpan(ReadTime(r, n, Scale));
            case DateTime2: { long t = ReadTime(r, n - 3, Scale); return ReadDate(r).AddTicks(t); }
            default: // DateTimeOffset: UTC time, date, offset in minutes
            {
                long t = ReadTime(r, n - 5, Scale); var d = ReadDate(r).AddTicks(t); int off = (short)r.U16();
                return new DateTimeOffset(d, TimeSpan.Zero).ToOffset(TimeSpan.FromMinutes(off));
            }
        }
    }

    object Decode(byte[] b) => Id switch
    {
        NVarChar or NChar or NText => Encoding.Unicode.GetString(b),
        VarChar or Char or Text => Ansi().GetString(b),
        _ => b,
    };

    static readonly System.DateTime Epoch = new(1900, 1, 1);
    static System.DateTime ReadDate(Rd r) { var b = r.Bytes(3); return System.DateTime.MinValue.AddDays(b[0] | b[1] << 8 | b[2] << 16); }
    static long ReadTime(Rd r, int n, int scale)
    {
        long v = 0; var b = r.Bytes(n);
        for (int i = n - 1; i >= 0; i--) v = v << 8 | b[i];
        for (int i = scale; i < 7; i++) v *= 10;
        return v;
    }
    static decimal ToDecimal(BigInteger mag, int scale)
    {
        var s = mag.ToString().PadLeft(scale + 1, '0');
        return decimal.Parse(scale == 0 ? s : s.Insert(s.Length - scale, "."), CultureInfo.InvariantCulture);
    }

    public void Write(Wr w)
    {
        w.U8(Id);
        switch (Id)
        {
            case IntN: case BitN: case FltN: case MoneyN: case DateTimN: case Guid: w.U8((byte)Len); break;
            case DecimalN: case NumericN: w.U8((byte)Len); w.U8(Prec); w.U8(Scale); break;
            case Time: case DateTime2: case DateTimeOffset: w.U8(Scale); break;
            case NVarChar: case NChar: case VarChar: case Char: w.U16((ushort)Len); w.Bytes(Coll); break;
            case VarBinary: case Binary: w.U16((ushort)Len); break;
            case Date: break;
            // Text, NText, Image and all fixed-length types throw here, while SQL Server describes
            // result columns of any of these types.
            default: throw new NotSupportedException($"cannot send TDS type 0x{Id:X2}");
        }
    }

    /// <summary>Writes one value in this type (ROW or RETURNVALUE).</summary>
    public void WriteValue(Wr w, object v)
    {
        bool isNull = v == null || v is DBNull;
        if (Plp || Id is NVarChar or NChar or VarChar or Char or VarBinary or Binary)
        {
            byte[] b = isNull ? null : v is byte[] bytes ? bytes
                : Id is VarChar or Char ? Ansi().GetBytes(Text2(v)) : Id is VarBinary or Binary ? Encoding.UTF8.GetBytes(Text2(v)) : Encoding.Unicode.GetBytes(Text2(v));
            if (Plp)
            {
                if (b == null) { w.U64(ulong.MaxValue); return; }
                w.U64((ulong)b.Length);
                if (b.Length > 0) { w.I32(b.Length); w.Bytes(b); }
                w.I32(0);
            }
            else if (b == null) w.U16(0xFFFF);
            else
            {
                if (b.Length > Len) b = b[..(Id is NVarChar or NChar ? Len & ~1 : Len)];
                w.U16((ushort)b.Length); w.Bytes(b);
            }
            return;
        }
        if (isNull) { w.U8(0); return; }
        switch (Id)
        {
            case IntN:
                w.U8((byte)Len);
                switch (Len)
                {
                    case 1: w.U8(Convert.ToByte(v)); break;
                    case 2: w.U16((ushort)Convert.ToInt16(v)); break;
                    case 4: w.I32(Convert.ToInt32(v)); break;
                    default: w.I64(Convert.ToInt64(v)); break;
                }
                break;
            case BitN: w.U8(1); w.U8((byte)(Convert.ToBoolean(v) ? 1 : 0)); break;
            case FltN:
                w.U8((byte)Len);
                if (Len == 4) w.I32(BitConverter.SingleToInt32Bits(Convert.ToSingle(v))); else w.I64(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v)));
                break;
            case MoneyN:
            {
                long m = (long)Math.Round(Convert.ToDecimal(v) * 10000m);
                w.U8((byte)Len);
                if (Len == 4) w.I32((int)m); else { w.I32((int)(m >> 32)); w.U32((uint)m); }
                break;
            }
            case DateTimN:
            {
                var d = AsDateTime(v);
                if (Len == 4) { w.U8(4); w.U16((ushort)(d - Epoch).Days); w.U16((ushort)d.TimeOfDay.TotalMinutes); break; }
                // Values before 1753 are raised to 1 January 1753 here, while SQL Server's
                // datetime cannot hold such a date and reports it as out of range.
                if (d < new System.DateTime(1753, 1, 1)) d = new System.DateTime(1753, 1, 1);
                int days = (int)Math.Floor((d - Epoch).TotalDays);
                w.U8(8); w.I32(days); w.U32((uint)Math.Round((d - Epoch.AddDays(days)).Ticks * 3m / 100000m));
                break;
            }
            case Date: w.U8(3); WriteDate(w, AsDateTime(v)); break;
            case Time: case DateTime2: case DateTimeOffset:
            {
                var d = AsDateTime(v); int tl = Scale <= 2 ? 3 : Scale <= 4 ? 4 : 5;
                long t = (v is TimeSpan ts ? ts.Ticks : d.TimeOfDay.Ticks);
                for (int i = Scale; i < 7; i++) t /= 10;
                w.U8((byte)(Id == Time ? tl : Id == DateTime2 ? tl + 3 : tl + 5));
                for (int i = 0; i < tl; i++) w.U8((byte)(t >> (8 * i)));
                if (Id != Time) WriteDate(w, d);
                // The value's clock time goes out as if it were UTC, with an offset of zero,
                // whereas SQL Server sends the UTC time together with the value's own offset.
                if (Id == DateTimeOffset) w.U16(0);
                break;
            }
            case Guid: w.U8(16); w.Bytes(v is System.Guid g ? g.ToByteArray() : System.Guid.Parse(v.ToString()).ToByteArray()); break;
            case DecimalN: case NumericN:
            {
                decimal d = Math.Round(Convert.ToDecimal(v), Scale);
                var mag = BigInteger.Parse(Math.Abs(d).ToString("F" + Scale, CultureInfo.InvariantCulture).Replace(".", ""));
                var bytes = mag.ToByteArray(isUnsigned: true);
                w.U8((byte)Len); w.U8((byte)(d < 0 ? 0 : 1));
                var fixedBytes = new byte[Len - 1]; Array.Copy(bytes, fixedBytes, Math.Min(bytes.Length, fixedBytes.Length)); w.Bytes(fixedBytes);
                break;
            }
            default: throw new NotSupportedException($"cannot send TDS type 0x{Id:X2}");
        }
    }

    static string Text2(object v) => v switch
    {
        bool b => b ? "1" : "0",
        System.DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture),
        IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
        _ => v.ToString(),
    };
    static System.DateTime AsDateTime(object v) => v switch
    {
        System.DateTime d => d,
        DateOnly d => d.ToDateTime(TimeOnly.MinValue),
        DateTimeOffset o => o.DateTime,
        TimeSpan t => System.DateTime.MinValue + t,
        TimeOnly t => System.DateTime.MinValue + t.ToTimeSpan(),
        _ => Convert.ToDateTime(v, CultureInfo.InvariantCulture),
    };
    static void WriteDate(Wr w, System.DateTime d)
    {
        int days = (int)(d.Date - System.DateTime.MinValue).TotalDays;
        w.U8((byte)days); w.U8((byte)(days >> 8)); w.U8((byte)(days >> 16));
    }
}

/// <summary>Little-endian reader over a message payload.</summary>
sealed class Rd
{
    readonly byte[] b; public int P;
    public Rd(byte[] b, int p = 0) { this.b = b; P = p; }
    public bool End => P >= b.Length;
    public byte U8() => b[P++];
    public ushort U16() { P += 2; return (ushort)(b[P - 2] | b[P - 1] << 8); }
    public int I32() { P += 4; return BitConverter.ToInt32(b, P - 4); }
    public uint U32() => (uint)I32();
    public long I64() { P += 8; return BitConverter.ToInt64(b, P - 8); }
    public ulong U64() => (ulong)I64();
    public byte[] Bytes(int n) { var r = b[P..(P + n)]; P += n; return r; }
    public string UStr(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));
    public string BVarChar() => UStr(U8());
}

/// <summary>Builds the token stream of one server message.</summary>
sealed class Wr
{
    public readonly MemoryStream Ms = new();
    public void U8(byte v) => Ms.WriteByte(v);
    public void U16(ushort v) { U8((byte)v); U8((byte)(v >> 8)); }
    public void I32(int v) => Ms.Write(BitConverter.GetBytes(v));
    public void U32(uint v) => I32((int)v);
    public void I64(long v) => Ms.Write(BitConverter.GetBytes(v));
    public void U64(ulong v) => I64((long)v);
    public void Bytes(byte[] v) => Ms.Write(v);
    public void BVarChar(string s) { s ??= ""; U8((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVarChar(string s) { s ??= ""; U16((ushort)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    public const ushort DoneMore = 0x1, DoneError = 0x2, DoneCount = 0x10, DoneAttn = 0x20;
    public const byte TokDone = 0xFD, TokDoneProc = 0xFE, TokDoneInProc = 0xFF;

    public void Done(byte token, ushort status, ushort curCmd, long rows)
    {
        U8(token); U16(status); U16(curCmd); I64(rows);
    }

    public void Error(int number, string message, byte cls = 16, byte tokenType = 0xAA)
    {
        var body = new Wr();
        body.I32(number); body.U8(1); body.U8(cls); body.UsVarChar(message); body.BVarChar("SQLSTANDIN"); body.BVarChar(""); body.I32(1);
        U8(tokenType); U16((ushort)body.Ms.Length); Bytes(body.Ms.ToArray());
    }

    /// <summary>ENVCHANGE with string values (database 1, language 2, packet size 4).</summary>
    public void EnvChange(byte type, string newValue, string oldValue)
    {
        var body = new Wr(); body.U8(type); body.BVarChar(newValue); body.BVarChar(oldValue);
        U8(0xE3); U16((ushort)body.Ms.Length); Bytes(body.Ms.ToArray());
    }

    /// <summary>ENVCHANGE with binary values (collation 7, begin 8, commit 9, rollback 10).</summary>
    public void EnvChange(byte type, byte[] newValue, byte[] oldValue)
    {
        var body = new Wr(); body.U8(type);
        body.U8((byte)newValue.Length); body.Bytes(newValue); body.U8((byte)oldValue.Length); body.Bytes(oldValue);
        U8(0xE3); U16((ushort)body.Ms.Length); Bytes(body.Ms.ToArray());
    }

    /// <summary>COLMETADATA: every column nullable, updatability unknown, identity marked.</summary>
    public void ColMetadata(IReadOnlyList<(string Name, TType Type, bool Identity)> cols)
    {
        U8(0x81); U16((ushort)cols.Count);
        foreach (var (name, type, identity) in cols) { I32(0); U16((ushort)(identity ? 0x0019 : 0x0009)); type.Write(this); BVarChar(name); }
    }
}

/// <summary>TDS packets over one client socket.</summary>
sealed class TdsStream
{
    public const byte SqlBatch = 1, Rpc = 3, Reply = 4, Attention = 6, TransactionManager = 14, Login7 = 16, PreLogin = 18;
    readonly NetworkStream s;
    public int PacketSize = 4096;
    public TdsStream(NetworkStream s) { this.s = s; }

    /// <summary>Reads one whole message; null when the client has gone.</summary>
    public (byte Type, byte Status, byte[] Payload)? ReadMessage()
    {
        var ms = new MemoryStream(); var h = new byte[8]; byte type = 0, status = 0; bool first = true;
        while (true)
        {
            if (!Fill(h)) return null;
            int len = h[2] << 8 | h[3];
            var body = new byte[len - 8];
            if (!Fill(body)) return null;
            ms.Write(body);
            if (first) { type = h[0]; status = h[1]; first = false; }
            if ((h[1] & 1) != 0) return (type, status, ms.ToArray());
        }
    }

    bool Fill(byte[] b)
    {
        for (int got = 0, n; got < b.Length; got += n)
            if ((n = s.Read(b, got, b.Length - got)) == 0) return false;
        return true;
    }

    public void Send(byte type, byte[] payload)
    {
        int max = PacketSize - 8, off = 0; byte id = 1;
        do
        {
            int n = Math.Min(max, payload.Length - off);
            var p = new byte[n + 8];
            // Bytes 4 and 5 (the SPID) and byte 7 (the window) stay zero here, whereas SQL Server
            // puts the session's SPID in bytes 4 and 5 of each reply packet.
            p[0] = type; p[1] = (byte)(off + n >= payload.Length ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[6] = id++;
            Array.Copy(payload, off, p, 8, n);
            s.Write(p);
            off += n;
        } while (off < payload.Length);
        s.Flush();
    }
}
