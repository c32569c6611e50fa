// A stand-in for SQL Server used for running and testing this program here (not part of the product).
// Tds.cs: TDS 7.4 wire format — packet framing, the response token writer and the reader of RPC parameters.
using System.Buffers.Binary;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

/// <summary>Kinds of values the stand-in sends in result sets.</summary>
public enum Kind { Int, BigInt, SmallInt, TinyInt, Bit, Decimal, Float, Real, DateTime, Date, Time, NVarChar, VarBinary, Guid }

public sealed class Column
{
    public string Name = "";
    public Kind Kind;
    public byte Precision = 38, Scale;
    public bool Max;                // nvarchar(max) / varbinary(max): values sent as PLP
    public bool Nullable = true, Identity, Key, Expression = true;
    public int Table;               // 1-based index into ResultSet.Tables (browse mode), 0 = expression
    public string BaseName;         // base column name, when it differs from Name
    public uint TableOid;           // PostgreSQL table and column number the value comes from (0: an expression)
    public int AttNum;
}

public sealed class ResultSet
{
    public List<Column> Columns = new();
    public List<object[]> Rows = new();
    public List<string> Tables = new();
}

/// <summary>Reads and writes TDS packets on one socket.</summary>
public sealed class TdsStream
{
    readonly NetworkStream net;
    public int PacketSize = 4096;
    byte packetId;

    public TdsStream(Socket s) { net = new NetworkStream(s, true); }

    async Task<bool> ReadExact(byte[] buf, int len)
    {
        int got = 0;
        while (got < len)
        {
            int n = await net.ReadAsync(buf.AsMemory(got, len - got));
            if (n == 0) return false;
            got += n;
        }
        return true;
    }

    /// <summary>Reads one whole message (all packets up to EOM). Null when the client went away.</summary>
    public async Task<(byte Type, byte Status, byte[] Data)?> ReadMessage()
    {
        var data = new MemoryStream();
        var head = new byte[8];
        byte type = 0, firstStatus = 0;
        bool first = true;
        while (true)
        {
            if (!await ReadExact(head, 8)) return null;
            int len = BinaryPrimitives.ReadUInt16BigEndian(head.AsSpan(2));
            if (len < 8) return null;
            var body = new byte[len - 8];
            if (!await ReadExact(body, body.Length)) return null;
            if (first) { type = head[0]; firstStatus = head[1]; first = false; }
            data.Write(body);
            if ((head[1] & 0x01) != 0 || head[0] == 0x06) return (type, firstStatus, data.ToArray());
        }
    }

    /// <summary>Sends a response (type 0x04) split into packets of the negotiated size.</summary>
    public async Task Send(byte[] payload, byte type = 0x04)
    {
        int max = PacketSize - 8, off = 0;
        var buf = new MemoryStream();
        do
        {
            int n = Math.Min(max, payload.Length - off);
            bool last = off + n >= payload.Length;
            buf.WriteByte(type);
            buf.WriteByte((byte)(last ? 0x01 : 0x00));
            buf.WriteByte((byte)((n + 8) >> 8)); buf.WriteByte((byte)(n + 8));
            // Every packet carries the fixed session id 53, whereas SQL Server puts the id of each
            // connection's own session there.
            buf.WriteByte(0); buf.WriteByte(53);             // SPID
            buf.WriteByte(++packetId); buf.WriteByte(0);
            buf.Write(payload, off, n);
            off += n;
        } while (off < payload.Length);
        await net.WriteAsync(buf.ToArray());
        await net.FlushAsync();
    }
}

/// <summary>Builds a response token stream. Every DONE-type token is written with DONE_MORE; Finish clears it
/// on the last one, so callers need not know which statement ends the request.</summary>
public sealed class TokenWriter
{
    public const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
    public const ushort CmdSelect = 0xC1, CmdInsert = 0xC3, CmdDelete = 0xC4, CmdUpdate = 0xC5, CmdProc = 0xE0;
    public static readonly byte[] Collation = { 0x1A, 0x04, 0xD0, 0x00, 0x00 }; // Croatian_CI_AS (code page 1250)

    readonly MemoryStream ms = new();
    int lastDone = -1;
    public List<(int Number, string Message)> Errors = new();

    void B(byte b) => ms.WriteByte(b);
    void U16(int v) { B((byte)v); B((byte)(v >> 8)); }
    void U32(uint v) { U16((int)(v & 0xFFFF)); U16((int)(v >> 16)); }
    void U64(ulong v) { U32((uint)v); U32((uint)(v >> 32)); }
    void Bytes(byte[] b) => ms.Write(b);
    void BVarChar(string s) { B((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    void UsVarChar(string s) { U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    /// <summary>Writes a token whose USHORT length follows the token byte.</summary>
    void Sized(byte token, Action body)
    {
        B(token);
        long at = ms.Position; U16(0);
        body();
        long end = ms.Position;
        ms.Position = at; U16((int)(end - at - 2)); ms.Position = end;
    }

    public bool HasDone => lastDone >= 0;

    public byte[] Finish()
    {
        if (lastDone >= 0)
        {
            var buf = ms.GetBuffer();
            buf[lastDone] = (byte)(buf[lastDone] & ~DoneMore);
        }
        return ms.ToArray();
    }

    public void Done(ushort status, ushort cmd, long count, byte token = 0xFD)
    {
        B(token);
        lastDone = (int)ms.Position;
        U16(status | DoneMore); U16(cmd); U64((ulong)count);
    }

    public void Error(int number, byte cls, string msg, bool info = false)
    {
        if (!info) Errors.Add((number, msg));
        Sized(info ? (byte)0xAB : (byte)0xAA, () =>
        {
            // The server name is always STANDIN, the procedure name is empty and the line number
            // is always 1, whereas SQL Server reports its own name, the procedure that raised the
            // message and the line of the batch where it arose.
            U32((uint)number); B(1); B(cls); UsVarChar(msg); BVarChar("STANDIN"); BVarChar(""); U32(1);
        });
    }

    public void EnvString(byte type, string nv, string old) => Sized(0xE3, () => { B(type); BVarChar(nv); BVarChar(old); });

    public void EnvBytes(byte type, byte[] nv, byte[] old) => Sized(0xE3, () =>
    {
        B(type); B((byte)nv.Length); Bytes(nv); B((byte)old.Length); Bytes(old);
    });

    public void LoginAck() => Sized(0xAD, () =>
    {
        // The acknowledgement always names TDS 7.4 and one fixed server version, whereas SQL
        // Server answers with the TDS version it agreed with the client and its own build number.
        B(1); Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }); BVarChar("Microsoft SQL Server");
        Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
    });

    public void ReturnStatus(int v) { B(0x79); U32((uint)v); }

    public void Result(ResultSet rs, bool browse, bool rows)
    {
        B(0x81); U16(rs.Columns.Count);
        foreach (var c in rs.Columns)
        {
            U32(0);
            int flags = (c.Nullable ? 0x01 : 0) | (c.Identity ? 0x10 : 0) | (c.Expression ? 0x20 : 0)
                      | (c.Table > 0 && !c.Identity ? 0x08 : 0) | (c.Key ? 0x4000 : 0);
            U16(flags);
            TypeInfo(c);
            BVarChar(c.Name);
        }
        if (browse)
        {
            Sized(0xA4, () => { foreach (var t in rs.Tables) { B(1); UsVarChar(t); } });
            Sized(0xA5, () =>
            {
                for (int i = 0; i < rs.Columns.Count; i++)
                {
                    var c = rs.Columns[i];
                    bool diff = c.Table > 0 && c.BaseName != null && c.BaseName != c.Name;
                    B((byte)(i + 1)); B((byte)c.Table);
                    B((byte)((c.Table == 0 ? 0x04 : 0) | (c.Key ? 0x08 : 0) | (diff ? 0x20 : 0)));
                    if (diff) BVarChar(c.BaseName);
                }
            });
        }
        if (!rows) return;
        foreach (var r in rs.Rows)
        {
            B(0xD1);
            for (int i = 0; i < r.Length; i++) Value(rs.Columns[i], r[i]);
        }
    }

    static int DecimalLength(int precision) => precision <= 9 ? 5 : precision <= 19 ? 9 : precision <= 28 ? 13 : 17;

    /// <summary>NOT NULL columns of fixed-size types go as SQL Server sends them: the fixed type, no length byte.</summary>
    static byte Fixed(Column c) => c.Nullable ? (byte)0 : (byte)(c.Kind switch
    {
        Kind.Int => 0x38, Kind.BigInt => 0x7F, Kind.SmallInt => 0x34, Kind.TinyInt => 0x30, Kind.Bit => 0x32,
        Kind.Float => 0x3E, Kind.Real => 0x3B, Kind.DateTime => 0x3D, _ => 0,
    });

    void TypeInfo(Column c)
    {
        if (Fixed(c) is var f && f != 0) { B(f); return; }
        switch (c.Kind)
        {
            case Kind.Int: B(0x26); B(4); break;
            case Kind.BigInt: B(0x26); B(8); break;
            case Kind.SmallInt: B(0x26); B(2); break;
            case Kind.TinyInt: B(0x26); B(1); break;
            case Kind.Bit: B(0x68); B(1); break;
            case Kind.Float: B(0x6D); B(8); break;
            case Kind.Real: B(0x6D); B(4); break;
            case Kind.Decimal: B(0x6A); B((byte)DecimalLength(c.Precision)); B(c.Precision); B(c.Scale); break;
            case Kind.DateTime: B(0x6F); B(8); break;
            case Kind.Date: B(0x28); break;
            case Kind.Time: B(0x29); B(7); break;
            case Kind.NVarChar: B(0xE7); U16(c.Max ? 0xFFFF : 8000); Bytes(Collation); break;
            case Kind.VarBinary: B(0xA5); U16(c.Max ? 0xFFFF : 8000); break;
            case Kind.Guid: B(0x24); B(16); break;
        }
    }

    void Value(Column c, object v)
    {
        bool isNull = v == null || v is DBNull;
        bool fixedSize = Fixed(c) != 0;
        if (fixedSize && isNull) throw new InvalidOperationException("NULL in the NOT NULL column " + c.Name);
        void L(byte n) { if (!fixedSize) B(n); }   // length byte of the nullable types
        switch (c.Kind)
        {
            case Kind.Int: if (isNull) B(0); else { L(4); U32((uint)Convert.ToInt32(v)); } break;
            case Kind.BigInt: if (isNull) B(0); else { L(8); U64((ulong)Convert.ToInt64(v)); } break;
            case Kind.SmallInt: if (isNull) B(0); else { L(2); U16(Convert.ToInt16(v)); } break;
            case Kind.TinyInt: if (isNull) B(0); else { L(1); B(Convert.ToByte(v)); } break;
            case Kind.Bit: if (isNull) B(0); else { L(1); B((byte)(Convert.ToInt64(v is bool x ? (x ? 1 : 0) : v) != 0 ? 1 : 0)); } break;
            case Kind.Float: if (isNull) B(0); else { L(8); U64((ulong)BitConverter.DoubleToInt64Bits(Convert.ToDouble(v))); } break;
            case Kind.Real: if (isNull) B(0); else { L(4); U32((uint)BitConverter.SingleToInt32Bits(Convert.ToSingle(v))); } break;
            case Kind.Decimal:
                if (isNull) { B(0); break; }
                {
                    int len = DecimalLength(c.Precision);
                    var d = Math.Round(Convert.ToDecimal(v), c.Scale, MidpointRounding.AwayFromZero);
                    var mag = System.Numerics.BigInteger.Abs(new System.Numerics.BigInteger(d * Pow10(c.Scale)));
                    var bytes = mag.ToByteArray(isUnsigned: true, isBigEndian: false);
                    B((byte)len); B((byte)(d < 0 ? 0 : 1));
                    var pad = new byte[len - 1]; Array.Copy(bytes, pad, Math.Min(bytes.Length, pad.Length)); Bytes(pad);
                }
                break;
            case Kind.DateTime:
                if (isNull) { B(0); break; }
                {
                    var dt = (DateTime)v;
                    int days = (dt.Date - new DateTime(1900, 1, 1)).Days;
                    long ticks = (long)Math.Round(dt.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                    if (ticks >= 300L * 86400) { days++; ticks = 0; }
                    L(8); U32((uint)days); U32((uint)ticks);
                }
                break;
            case Kind.Date:
                if (isNull) { B(0); break; }
                {
                    int days = v is DateOnly dn ? dn.DayNumber : DateOnly.FromDateTime((DateTime)v).DayNumber;
                    B(3); B((byte)days); B((byte)(days >> 8)); B((byte)(days >> 16));
                }
                break;
            case Kind.Time:
                if (isNull) { B(0); break; }
                {
                    long t = v is TimeOnly to ? to.Ticks : ((TimeSpan)v).Ticks;
                    B(5); for (int i = 0; i < 5; i++) B((byte)(t >> (8 * i)));
                }
                break;
            case Kind.Guid: if (isNull) B(0); else { B(16); Bytes(((Guid)v).ToByteArray()); } break;
            case Kind.NVarChar:
            case Kind.VarBinary:
                {
                    byte[] data = isNull ? null : v is byte[] b ? b : Encoding.Unicode.GetBytes(v.ToString());
                    if (!c.Max) { if (data == null) U16(0xFFFF); else { U16(data.Length); Bytes(data); } break; }
                    if (data == null) { U64(ulong.MaxValue); break; }
                    U64((ulong)data.Length);
                    if (data.Length > 0) { U32((uint)data.Length); Bytes(data); }
                    U32(0);
                }
                break;
        }
    }

    static decimal Pow10(int n) { decimal r = 1; for (int i = 0; i < n; i++) r *= 10; return r; }
}

/// <summary>A parameter value sent by the client (RPC) or bound inside a procedure call.</summary>
public sealed class Param
{
    public string Name;             // with '@', lower case
    public object Value;            // .NET value or DBNull
    public NpgsqlTypes.NpgsqlDbType Type;   // type for typed binding
    public bool IsString;           // client string: bound untyped first, so PostgreSQL infers it like SQL Server converts
    public bool Default;            // the client sent "default" (a parameter whose Value is null)
}

/// <summary>Reads the payload of an RPC request.</summary>
public sealed class PayloadReader
{
    readonly byte[] d;
    public int Pos;
    public PayloadReader(byte[] data, int pos) { d = data; Pos = pos; }
    public bool End => Pos >= d.Length;
    public byte U8() => d[Pos++];
    public ushort U16() { var v = BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(Pos)); Pos += 2; return v; }
    public uint U32() { var v = BinaryPrimitives.ReadUInt32LittleEndian(d.AsSpan(Pos)); Pos += 4; return v; }
    public ulong U64() { var v = BinaryPrimitives.ReadUInt64LittleEndian(d.AsSpan(Pos)); Pos += 8; return v; }
    public byte[] Take(int n) { var r = d.AsSpan(Pos, n).ToArray(); Pos += n; return r; }
    public string Unicode(int chars) => Encoding.Unicode.GetString(Take(chars * 2));
    public string BVarChar() => Unicode(U8());
    public string UsVarChar() => Unicode(U16());

    /// <summary>Skips ALL_HEADERS at the start of a batch, RPC or transaction request.</summary>
    public void SkipAllHeaders() { int total = (int)U32(); Pos += total - 4; }

    static Encoding CodePage(byte[] collation)
    {
        int lcid = collation[0] | (collation[1] << 8) | ((collation[2] & 0x0F) << 16);
        int cp = lcid switch
        {
            0x041A or 0x0405 or 0x0415 or 0x0418 or 0x041B or 0x0424 or 0x040E or 0x081A or 0x141A or 0x101A or 0x041C => 1250,
            0x0419 or 0x0422 or 0x0402 or 0x0C1A or 0x201A or 0x042F => 1251,
            _ => 1252,
        };
        return Encoding.GetEncoding(cp);
    }

    /// <summary>Reads one RPC parameter: name, status, TYPE_INFO and value.</summary>
    public Param ReadParam()
    {
        var p = new Param { Name = BVarChar().ToLowerInvariant() };
        byte status = U8();
        p.Default = (status & 0x02) != 0;
        byte type = U8();
        object v = DBNull.Value;
        switch (type)
        {
            case 0x26: case 0x30: case 0x34: case 0x38: case 0x7F: // INTN, INT1, INT2, INT4, INT8
                {
                    int size = type == 0x26 ? U8() : type == 0x30 ? 1 : type == 0x34 ? 2 : type == 0x38 ? 4 : 8;
                    int len = type == 0x26 ? U8() : size;
                    p.Type = size switch { 1 or 2 => NpgsqlTypes.NpgsqlDbType.Smallint, 4 => NpgsqlTypes.NpgsqlDbType.Integer, _ => NpgsqlTypes.NpgsqlDbType.Bigint };
                    if (len == 1) v = (short)U8(); else if (len == 2) v = (short)U16(); else if (len == 4) v = (int)U32(); else if (len == 8) v = (long)U64();
                    break;
                }
            case 0x68: case 0x32: // BITN, BIT
                {
                    int len = type == 0x68 ? (U8() > 0 ? U8() : 0) : 1;
                    p.Type = NpgsqlTypes.NpgsqlDbType.Smallint;
                    if (len > 0) v = (short)(U8() != 0 ? 1 : 0);
                    break;
                }
            case 0x6D: case 0x3B: case 0x3E: // FLTN, FLT4, FLT8
                {
                    int len = type == 0x6D ? (U8() > 0 ? U8() : 0) : type == 0x3B ? 4 : 8;
                    p.Type = NpgsqlTypes.NpgsqlDbType.Double;
                    if (len == 4) v = (double)BitConverter.Int32BitsToSingle((int)U32());
                    else if (len == 8) v = BitConverter.Int64BitsToDouble((long)U64());
                    break;
                }
            case 0x6A: case 0x6C: // DECIMALN, NUMERICN
                {
                    U8(); U8(); byte scale = U8();
                    int len = U8();
                    p.Type = NpgsqlTypes.NpgsqlDbType.Numeric;
                    if (len > 0)
                    {
                        byte sign = U8();
                        var mag = new System.Numerics.BigInteger(Take(len - 1), isUnsigned: true, isBigEndian: false);
                        decimal m = (decimal)mag;
                        for (int i = 0; i < scale; i++) m /= 10;
                        v = sign == 0 ? -m : m;
                    }
                    break;
                }
            case 0x6E: case 0x3C: case 0x7A: // MONEYN, MONEY, MONEY4
                {
                    int len = type == 0x6E ? (U8() > 0 ? U8() : 0) : type == 0x3C ? 8 : 4;
                    p.Type = NpgsqlTypes.NpgsqlDbType.Numeric;
                    if (len == 8) { long hi = (int)U32(); long lo = U32(); v = ((hi << 32) | lo) / 10000m; }
                    else if (len == 4) v = (int)U32() / 10000m;
                    break;
                }
            case 0x6F: case 0x3D: case 0x3A: // DATETIMN, DATETIME, DATETIM4
                {
                    int len = type == 0x6F ? (U8() > 0 ? U8() : 0) : type == 0x3D ? 8 : 4;
                    p.Type = NpgsqlTypes.NpgsqlDbType.Timestamp;
                    var b = new DateTime(1900, 1, 1);
                    if (len == 8)
                    {
                        int days = (int)U32(); uint ticks = U32();
                        // datetime counts 1/300 s; round to whole milliseconds, as stored in timestamp(3)
                        v = b.AddDays(days).AddMilliseconds(Math.Round(ticks * 10.0 / 3.0));
                    }
                    else if (len == 4) { int days = U16(); int mins = U16(); v = b.AddDays(days).AddMinutes(mins); }
                    break;
                }
            case 0x28: // DATEN
                {
                    int len = U8();
                    p.Type = NpgsqlTypes.NpgsqlDbType.Date;
                    if (len == 3) { int days = U8() | (U8() << 8) | (U8() << 16); v = DateOnly.FromDayNumber(days); }
                    break;
                }
            case 0x29: case 0x2A: case 0x2B: // TIMEN, DATETIME2N, DATETIMEOFFSETN
                {
                    int scale = U8();
                    int len = U8();
                    p.Type = type == 0x29 ? NpgsqlTypes.NpgsqlDbType.Time : NpgsqlTypes.NpgsqlDbType.Timestamp;
                    if (len == 0) break;
                    int tlen = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                    long t = 0; for (int i = 0; i < tlen; i++) t |= (long)U8() << (8 * i);
                    for (int i = scale; i < 7; i++) t *= 10;
                    if (type == 0x29) { v = new TimeSpan(t); break; }
                    int days = U8() | (U8() << 8) | (U8() << 16);
                    var dt = DateOnly.FromDayNumber(days).ToDateTime(TimeOnly.MinValue).AddTicks(t);
                    if (type == 0x2B) { short off = (short)U16(); dt = dt.AddMinutes(off); }
                    v = dt;
                    break;
                }
            case 0x24: // GUIDN
                {
                    U8(); int len = U8();
                    p.Type = NpgsqlTypes.NpgsqlDbType.Uuid;
                    if (len == 16) v = new Guid(Take(16));
                    break;
                }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: // NVARCHAR, NCHAR, BIGVARCHAR, BIGCHAR
                {
                    int max = U16(); var coll = Take(5);
                    bool unicode = type == 0xE7 || type == 0xEF;
                    byte[] data = max == 0xFFFF ? ReadPlp() : ReadUs();
                    p.Type = NpgsqlTypes.NpgsqlDbType.Text; p.IsString = true;
                    if (data != null) v = unicode ? Encoding.Unicode.GetString(data) : CodePage(coll).GetString(data);
                    break;
                }
            case 0xA5: case 0xAD: // BIGVARBINARY, BIGBINARY
                {
                    int max = U16();
                    byte[] data = max == 0xFFFF ? ReadPlp() : ReadUs();
                    p.Type = NpgsqlTypes.NpgsqlDbType.Bytea;
                    if (data != null) v = data;
                    break;
                }
            case 0x63: case 0x23: case 0x22: // NTEXT, TEXT, IMAGE
                {
                    U32(); byte[] coll = type != 0x22 ? Take(5) : null;
                    int len = (int)U32();
                    byte[] data = len < 0 ? null : Take(len);
                    p.Type = type == 0x22 ? NpgsqlTypes.NpgsqlDbType.Bytea : NpgsqlTypes.NpgsqlDbType.Text;
                    p.IsString = type != 0x22;
                    if (data != null) v = type == 0x63 ? Encoding.Unicode.GetString(data) : type == 0x23 ? CodePage(coll).GetString(data) : data;
                    break;
                }
            default:
                // Parameters of types this switch does not list, such as xml, sql_variant,
                // user-defined or table-valued ones, are refused with an exception that reaches
                // the client as error 50000, while SQL Server accepts them.
                throw new NotSupportedException($"parameter type 0x{type:X2} is not supported by the stand-in");
        }
        p.Value = v;
        return p;
    }

    byte[] ReadUs() { int len = U16(); return len == 0xFFFF ? null : Take(len); }

    byte[] ReadPlp()
    {
        ulong total = U64();
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        while (true) { int n = (int)U32(); if (n == 0) break; ms.Write(Take(n)); }
        return ms.ToArray();
    }
}
