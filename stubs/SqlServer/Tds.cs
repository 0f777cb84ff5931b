// Stands in for SQL Server's TDS 7.4 wire protocol: packets, tokens and type encodings.
using System.Globalization;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

class Col
{
    public string Name = "", Type = "nvarchar", BaseTable, BaseCol;
    public int Len = 4000; public byte Prec = 38, Scale;
    public bool Nullable = true, Identity, Key, Updatable, Expr, Hidden;
}

class TdsIO
{
    readonly NetworkStream s; public int PacketSize = 4096; public byte LastStatus;
    public TdsIO(NetworkStream s) { this.s = s; }
    void Fill(byte[] b, int n) { int o = 0; while (o < n) { int r = s.Read(b, o, n - o); if (r <= 0) throw new EndOfStreamException(); o += r; } }
    public (byte type, byte[] data) Read()
    {
        var ms = new MemoryStream(); var h = new byte[8]; byte type; bool first = true;
        while (true)
        {
            Fill(h, 8); type = h[0]; if (first) LastStatus = h[1]; first = false;
            int len = (h[2] << 8) | h[3]; var b = new byte[len - 8]; Fill(b, b.Length); ms.Write(b);
            if ((h[1] & 1) != 0) return (type, ms.ToArray());
        }
    }
    public void Send(byte type, byte[] data)
    {
        int max = PacketSize - 8, o = 0; byte id = 1;
        do
        {
            int n = Math.Min(max, data.Length - o); bool last = o + n >= data.Length;
            // Bytes 4 to 7 stay zero apart from the packet id, so no session id goes into the
            // header, whereas SQL Server fills bytes 4 and 5 with the session's SPID.
            var p = new byte[n + 8]; p[0] = type; p[1] = (byte)(last ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[6] = id++;
            Array.Copy(data, o, p, 8, n); s.Write(p); o += n;
        } while (o < data.Length);
        s.Flush();
    }
}

class W
{
    public MemoryStream M = new(); BinaryWriter w;
    public W() { w = new BinaryWriter(M); }
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    public void U8(int v) => w.Write((byte)v);
    public void U16(int v) => w.Write((ushort)v);
    public void I32(int v) => w.Write(v);
    public void U32(uint v) => w.Write(v);
    public void I64(long v) => w.Write(v);
    public void B(byte[] b) => w.Write(b);
    public void BStr(string s) { s ??= ""; U8(s.Length); B(Encoding.Unicode.GetBytes(s)); }
    public void UStr(string s) { s ??= ""; U16(s.Length); B(Encoding.Unicode.GetBytes(s)); }
    public byte[] Bytes() { w.Flush(); return M.ToArray(); }
    public long Pos => M.Position;
    void Token(int tok, Action<W> body) { var t = new W(); body(t); var b = t.Bytes(); U8(tok); U16(b.Length); B(b); }

    public void EnvStr(int type, string nv, string ov) => Token(0xE3, t => { t.U8(type); t.BStr(nv); t.BStr(ov); });
    public void EnvBin(int type, byte[] nv, byte[] ov) => Token(0xE3, t => { t.U8(type); t.U8(nv.Length); t.B(nv); t.U8(ov.Length); t.B(ov); });
    public void Msg(bool error, int number, int state, int cls, string text, string proc = "", int line = 1) =>
        Token(error ? 0xAA : 0xAB, t => { t.I32(number); t.U8(state); t.U8(cls); t.UStr(text); t.BStr("SQLSTANDIN"); t.BStr(proc); t.I32(line); });
    public void LoginAck() => Token(0xAD, t => { t.U8(1); t.B(new byte[] { 0x74, 0, 0, 4 }); t.BStr("Microsoft SQL Server"); t.B(new byte[] { 13, 0, 0x10, 0x00 }); });
    public void Done(int tok, int status, int curCmd, long count) { U8(tok); U16(status); U16(curCmd); I64(count); }
    public void ReturnStatus(int v) { U8(0x79); I32(v); }

    public void ColMeta(List<Col> cols, bool browse)
    {
        U8(0x81); U16(cols.Count);
        foreach (var c in cols) { I32(0); int f = (c.Nullable ? 1 : 0) | (c.Updatable ? 0x08 : 0) | (c.Identity ? 0x10 : 0); U16(f); TypeInfo(c); BStr(c.Name); }
        if (!browse) return;
        var tabs = cols.Where(c => c.BaseTable != null).Select(c => c.BaseTable).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
        Token(0xA4, t => { foreach (var n in tabs) { t.U8(1); t.UStr(n); } });
        Token(0xA5, t =>
        {
            for (int i = 0; i < cols.Count; i++)
            {
                var c = cols[i]; int tn = c.BaseTable == null ? 0 : tabs.FindIndex(x => x.Equals(c.BaseTable, StringComparison.OrdinalIgnoreCase)) + 1;
                bool diff = c.BaseCol != null && c.BaseCol != c.Name;
                t.U8(i + 1); t.U8(tn); t.U8((c.Expr || tn == 0 ? 4 : 0) | (c.Key ? 8 : 0) | (c.Hidden ? 0x10 : 0) | (diff ? 0x20 : 0)); if (diff) t.BStr(c.BaseCol);
            }
        });
    }

    static bool Fixed(Col c) => !c.Nullable && c.Type is "int" or "smallint" or "tinyint" or "bigint" or "bit" or "float" or "real" or "datetime" or "smalldatetime";
    public void TypeInfo(Col c)
    {
        if (Fixed(c)) { U8(c.Type switch { "int" => 0x38, "smallint" => 0x34, "tinyint" => 0x30, "bigint" => 0x7F, "bit" => 0x32, "float" => 0x3E, "real" => 0x3B, "datetime" => 0x3D, _ => 0x3A }); return; }
        switch (c.Type)
        {
            case "int": case "smallint": case "tinyint": case "bigint": U8(0x26); U8(IntLen(c.Type)); break;
            case "bit": U8(0x68); U8(1); break;
            case "float": U8(0x6D); U8(8); break;
            case "real": U8(0x6D); U8(4); break;
            case "datetime": U8(0x6F); U8(8); break;
            case "smalldatetime": U8(0x6F); U8(4); break;
            // Decimal columns always declare a length of 17 whatever their precision, whereas SQL
            // Server sizes the value as 5, 9, 13 or 17 bytes for precision up to 9, 19, 28 or 38.
            case "decimal": U8(0x6C); U8(17); U8(c.Prec); U8(c.Scale); break;
            case "uniqueidentifier": U8(0x24); U8(16); break;
            case "varbinary": U8(0xA5); U16(c.Len < 0 || c.Len > 8000 ? 0xFFFF : c.Len); break;
            case "nchar": U8(0xEF); U16(c.Len * 2); B(Collation); break;
            default: U8(0xE7); U16(c.Len < 0 || c.Len > 4000 ? 0xFFFF : c.Len * 2); B(Collation); break;
        }
    }
    static int IntLen(string t) => t == "bigint" ? 8 : t == "smallint" ? 2 : t == "tinyint" ? 1 : 4;

    public void Value(Col c, object v)
    {
        if (v is DBNull) v = null;
        if (Fixed(c))
        {
            if (v == null) v = c.Type.Contains("date") ? "1900-01-01" : 0L;
            var t = new W(); t.Value(new Col { Type = c.Type, Nullable = true }, v); B(t.Bytes()[1..]); return;
        }
        // Any failed conversion below is reported as error 245 with one message shape, while SQL
        // Server uses other numbers for some targets, such as 241 for date and time values.
        try
        {
            switch (c.Type)
            {
                case "int": case "smallint": case "tinyint": case "bigint":
                    if (v == null) { U8(0); break; }
                    long l = Conv.ToLong(v); int n = IntLen(c.Type); U8(n);
                    if (n == 8) I64(l); else if (n == 4) I32((int)l); else if (n == 2) w.Write((short)l); else U8((byte)l); break;
                case "bit": if (v == null) U8(0); else { U8(1); U8(Conv.ToBool(v) ? 1 : 0); } break;
                case "float": if (v == null) U8(0); else { U8(8); w.Write(Conv.ToDouble(v)); } break;
                case "real": if (v == null) U8(0); else { U8(4); w.Write((float)Conv.ToDouble(v)); } break;
                case "datetime": case "smalldatetime":
                    var d = v == null ? (DateTime?)null : Conv.ToDate(v);
                    if (d == null) { U8(0); break; }
                    if (c.Type == "datetime") { U8(8); var (days, ticks) = Conv.DateParts(d.Value); I32(days); U32(ticks); }
                    else { U8(4); U16((d.Value.Date - new DateTime(1900, 1, 1)).Days); U16((int)d.Value.TimeOfDay.TotalMinutes); }
                    break;
                case "decimal":
                    if (v == null) { U8(0); break; }
                    decimal m = Math.Round(Conv.ToDecimal(v), c.Scale);
                    var bi = new BigInteger(Math.Abs(m) * (decimal)Math.Pow(10, c.Scale)); var bb = new byte[16]; var raw = bi.ToByteArray();
                    Array.Copy(raw, bb, Math.Min(16, raw.Length)); U8(17); U8(m < 0 ? 0 : 1); B(bb); break;
                case "uniqueidentifier":
                    if (v == null) { U8(0); break; }
                    U8(16); B((v is byte[] g && g.Length == 16 ? new Guid(g) : Guid.Parse(Conv.ToStr(v))).ToByteArray()); break;
                case "varbinary":
                    var bytes = v == null ? null : v is byte[] vb ? vb : Encoding.Unicode.GetBytes(Conv.ToStr(v));
                    Var(bytes, c.Len < 0 || c.Len > 8000); break;
                default:
                    Var(v == null ? null : Encoding.Unicode.GetBytes(Conv.ToStr(v)), c.Len < 0 || c.Len > 4000); break;
            }
        }
        catch (Exception) { throw new SqlError(245, $"Conversion failed when converting the value '{v}' to data type {c.Type}."); }
    }
    void Var(byte[] b, bool plp)
    {
        if (!plp) { if (b == null) U16(0xFFFF); else { U16(b.Length); B(b); } return; }
        if (b == null) { I64(-1); return; }
        I64(b.Length); if (b.Length > 0) { U32((uint)b.Length); B(b); }
        U32(0);
    }
}

class SqlError : Exception
{
    public int Number; public int Class = 16;
    public SqlError(int n, string m) : base(m) { Number = n; }
}

static class Conv
{
    public static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    public const string DateFmt = "yyyy-MM-dd HH:mm:ss.fff";
    public static long ToLong(object v) => v switch
    {
        long l => l, int i => i, double d => (long)d, bool b => b ? 1 : 0, decimal m => (long)m,
        string s => long.TryParse(s.Trim(), NumberStyles.Integer, Inv, out var r) ? r : (long)double.Parse(s.Trim(), Inv),
        _ => Convert.ToInt64(v, Inv)
    };
    public static double ToDouble(object v) => v is string s ? double.Parse(s.Trim(), Inv) : Convert.ToDouble(v, Inv);
    public static decimal ToDecimal(object v) => v is string s ? decimal.Parse(s.Trim(), NumberStyles.Float, Inv) : Convert.ToDecimal(v, Inv);
    public static bool ToBool(object v) => v is string s ? (s.Trim().ToLowerInvariant() is "1" or "true") : ToLong(v) != 0;
    public static string ToStr(object v) => v switch
    {
        null => null, string s => s, double d => d.ToString("R", Inv), byte[] b => Encoding.Unicode.GetString(b),
        DateTime t => t.ToString(DateFmt, Inv), _ => Convert.ToString(v, Inv)
    };
    static readonly string[] fmts = { "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyyMMdd", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.fff", "dd.MM.yyyy", "dd.MM.yyyy HH:mm:ss", "MM/dd/yyyy", "yyyy-MM-dd HH:mm:ss.FFFFFFF" };
    public static DateTime? ToDate(object v)
    {
        if (v is DateTime t) return t;
        if (v is long l) return new DateTime(1900, 1, 1).AddDays(l);
        if (v is double d) return new DateTime(1900, 1, 1).AddDays(d);
        var s = ToStr(v)?.Trim(); if (string.IsNullOrEmpty(s)) return null;
        if (DateTime.TryParseExact(s, fmts, Inv, DateTimeStyles.None, out var r)) return r;
        if (DateTime.TryParse(s, Inv, DateTimeStyles.None, out r)) return r;
        throw new FormatException();
    }
    public static (int, uint) DateParts(DateTime d)
    {
        int days = (d.Date - new DateTime(1900, 1, 1)).Days; uint ticks = (uint)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3);
        if (ticks >= 25920000) { days++; ticks = 0; }
        return (days, ticks);
    }
    public static string Canon(DateTime d)
    {
        var (days, ticks) = DateParts(d);
        return new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round(ticks * 10 / 3.0)).ToString(DateFmt, Inv);
    }
}

class Rd
{
    readonly byte[] b; public int P;
    public Rd(byte[] b, int p = 0) { this.b = b; P = p; }
    public bool More => P < b.Length;
    public byte U8() => b[P++];
    public ushort U16() { var v = BitConverter.ToUInt16(b, P); P += 2; return v; }
    public int I32() { var v = BitConverter.ToInt32(b, P); P += 4; return v; }
    public uint U32() { var v = BitConverter.ToUInt32(b, P); P += 4; return v; }
    public long I64() { var v = BitConverter.ToInt64(b, P); P += 8; return v; }
    public byte[] Bytes(int n) { var r = new byte[n]; Array.Copy(b, P, r, 0, n); P += n; return r; }
    public string Str(int chars) { var s = Encoding.Unicode.GetString(b, P, chars * 2); P += chars * 2; return s; }
    public string BStr() => Str(U8());
    public void SkipAllHeaders() { if (b.Length >= 4) { int n = BitConverter.ToInt32(b, P); if (n >= 4 && n <= b.Length) P += n; } }

    // TYPE_INFO followed by a value, as in RPC parameters; returns a value SQLite can bind.
    public (object val, string type) TypedValue()
    {
        byte t = U8();
        switch (t)
        {
            case 0x30: return (U8(), "tinyint");
            case 0x34: return ((long)(short)U16(), "smallint");
            case 0x38: return ((long)I32(), "int");
            case 0x7F: return (I64(), "bigint");
            case 0x32: return ((long)U8(), "bit");
            case 0x3B: { var f = BitConverter.ToSingle(b, P); P += 4; return ((double)f, "real"); }
            case 0x3E: { var f = BitConverter.ToDouble(b, P); P += 8; return (f, "float"); }
            case 0x3D: return (Dt(8), "datetime");
            case 0x3A: return (Dt(4), "smalldatetime");
            case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x24: case 0x6E:
                {
                    U8(); int n = U8(); if (n == 0) return (null, TN(t, 0));
                    switch (t)
                    {
                        case 0x26: { long v = n == 1 ? U8() : n == 2 ? (short)U16() : n == 4 ? I32() : I64(); return (v, TN(t, n)); }
                        case 0x68: return ((long)U8(), "bit");
                        case 0x6D: if (n == 4) { var f = BitConverter.ToSingle(b, P); P += 4; return ((double)f, "real"); } else { var f = BitConverter.ToDouble(b, P); P += 8; return (f, "float"); }
                        case 0x6F: return (Dt(n), n == 8 ? "datetime" : "smalldatetime");
                        case 0x24: return (new Guid(Bytes(16)).ToString().ToUpperInvariant(), "uniqueidentifier");
                        // Money parameters come back as a double here, not as the exact scaled
                        // value SQL Server keeps, so large amounts can lose their last digits.
                        default: { double m = n == 4 ? I32() : ((long)(uint)I32() << 32) | U32(); return (m / 10000.0, "money"); }
                    }
                }
            case 0x6A: case 0x6C:
                {
                    // Decimal and numeric parameters are turned into a double, so digits beyond
                    // double precision are lost, whereas SQL Server keeps the exact decimal value.
                    U8(); int prec = U8(), scale = U8(); int n = U8(); if (n == 0) return (null, "decimal");
                    int sign = U8(); var mag = new BigInteger(Bytes(n - 1), true);
                    double v = (double)mag / Math.Pow(10, scale); return (sign == 0 ? -v : v, "decimal");
                }
            case 0x28: { int n = U8(); if (n == 0) return (null, "date"); var d = Bytes(3); int days = d[0] | d[1] << 8 | d[2] << 16; return (new DateTime(1, 1, 1).AddDays(days).ToString(Conv.DateFmt, Conv.Inv), "date"); }
            case 0x29: case 0x2A: case 0x2B:
                {
                    int scale = U8(); int n = U8(); if (n == 0) return (null, "datetime2");
                    int tl = scale <= 2 ? 3 : scale <= 4 ? 4 : 5; DateTime dt = new DateTime(1, 1, 1); long tv = 0;
                    if (true) { var tb = Bytes(tl); for (int i = tl - 1; i >= 0; i--) tv = tv * 256 + tb[i]; }
                    var time = TimeSpan.FromTicks(tv * (long)Math.Pow(10, 7 - scale));
                    if (t != 0x29) { var d = Bytes(3); dt = dt.AddDays(d[0] | d[1] << 8 | d[2] << 16); }
                    // The datetimeoffset offset is read and dropped, so the value is returned as
                    // its stored UTC time with no offset, unlike SQL Server, which keeps the
                    // offset with the value.
                    if (t == 0x2B) U16();
                    return (t == 0x29 ? time.ToString() : (dt + time).ToString(Conv.DateFmt, Conv.Inv), "datetime2");
                }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                {
                    int max = U16(); bool uni = t == 0xE7 || t == 0xEF, bin = t == 0xA5 || t == 0xAD; if (!bin) Bytes(5);
                    byte[] data;
                    if (max == 0xFFFF) data = Plp(); else { int n = U16(); data = n == 0xFFFF ? null : Bytes(n); }
                    string tn = t == 0xE7 ? "nvarchar" : t == 0xEF ? "nchar" : t == 0xA7 ? "varchar" : t == 0xAF ? "char" : "varbinary";
                    if (data == null) return (null, tn);
                    if (bin) return (data, tn);
                    // Non-Unicode text is always decoded as Latin-1 and the collation bytes are
                    // skipped unread, whereas SQL Server decodes it with the code page of that
                    // collation.
                    return (uni ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data), tn);
                }
            case 0x63: case 0x23: case 0x22:
                {
                    U32(); if (t != 0x22) Bytes(5);
                    int n = I32(); if (n == -1) return (null, "ntext");
                    var data = Bytes(n);
                    return t == 0x22 ? (data, "image") : (t == 0x63 ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data), "ntext");
                }
            default: throw new SqlError(8016, $"Unsupported parameter type 0x{t:X2}.");
        }
    }
    static string TN(byte t, int n) => t switch { 0x26 => n == 1 ? "tinyint" : n == 2 ? "smallint" : n == 8 ? "bigint" : "int", 0x68 => "bit", 0x6D => "float", 0x6F => "datetime", 0x24 => "uniqueidentifier", _ => "money" };
    string Dt(int n)
    {
        DateTime d;
        if (n == 8) { int days = I32(); uint ticks = U32(); d = new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round(ticks * 10 / 3.0)); }
        else { int days = U16(); int mins = U16(); d = new DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins); }
        return d.ToString(Conv.DateFmt, Conv.Inv);
    }
    byte[] Plp()
    {
        long total = I64(); if (total == -1) return null;
        var ms = new MemoryStream(); while (true) { int n = I32(); if (n == 0) break; ms.Write(Bytes(n)); }
        return ms.ToArray();
    }
}
