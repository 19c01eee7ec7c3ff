// Stand-in for Microsoft SQL Server: a small TDS server that hands every statement on to MariaDB.
// Tds: packets, tokens and the TDS data types (TYPE_INFO and values) this stand-in reads and writes.
using System.Globalization;
using System.Net.Sockets;
using System.Text;
using MySqlConnector;

namespace SqlServerStub;

/// <summary>A TDS type: its code and the TYPE_INFO details (length, precision, scale, collation).</summary>
sealed class TdsType
{
    public const byte IntN = 0x26, BitN = 0x68, FltN = 0x6D, MoneyN = 0x6E, DateTimeN = 0x6F, DecimalN = 0x6A,
        NumericN = 0x6C, Guid = 0x24, Date = 0x28, Time = 0x29, DateTime2 = 0x2A, DateTimeOffset = 0x2B,
        NVarChar = 0xE7, NChar = 0xEF, VarChar = 0xA7, Char = 0xAF, VarBinary = 0xA5, Binary = 0xAD,
        NText = 0x63, Text = 0x23, Image = 0x22;

    /// <summary>SQL_Latin1_General_CP1_CI_AS: the collation announced at log-in and put on every string.</summary>
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    static readonly DateTime Base1900 = new(1900, 1, 1);
    static Encoding Ansi => Encoding.GetEncoding(1252);

    public byte Code;
    public int Len;          // byte length for *N types, max byte length (0xFFFF = MAX) for strings and binaries
    public byte Prec, Scale;
    public byte[] Coll = Collation;

    public TdsType(byte code, int len = 0, byte prec = 0, byte scale = 0) { Code = code; Len = len; Prec = prec; Scale = scale; }

    bool Short => Code is NVarChar or NChar or VarChar or Char or VarBinary or Binary;
    bool Long => Code is NText or Text or Image;
    bool HasColl => Code is NVarChar or NChar or VarChar or Char or NText or Text;
    bool Plp => Short && Len == 0xFFFF;
    bool Scaled => Code is Time or DateTime2 or DateTimeOffset;

    public static TdsType ReadInfo(BinaryReader r)
    {
        var t = new TdsType(r.ReadByte());
        if (t.Short) t.Len = r.ReadUInt16();
        else if (t.Long) t.Len = r.ReadInt32();
        else if (t.Scaled) t.Scale = r.ReadByte();
        else if (t.Code != Date)
        {
            // Only these types are read in RPC parameters; XML, sql_variant, table-valued and
            // user-defined types, and the fixed-length integer and float codes, raise an error.
            if (t.Code is not (IntN or BitN or FltN or MoneyN or DateTimeN or DecimalN or NumericN or Guid))
                throw new NotSupportedException($"TDS type 0x{t.Code:X2} is not supported");
            t.Len = r.ReadByte();
            if (t.Code is DecimalN or NumericN) { t.Prec = r.ReadByte(); t.Scale = r.ReadByte(); }
        }
        if (t.HasColl) t.Coll = r.ReadBytes(5);
        return t;
    }

    public void WriteInfo(BinaryWriter w)
    {
        w.Write(Code);
        if (Short) w.Write((ushort)Len);
        else if (Long) w.Write(Len);
        else if (Scaled) w.Write(Scale);
        else if (Code != Date)
        {
            w.Write((byte)Len);
            if (Code is DecimalN or NumericN) { w.Write(Prec); w.Write(Scale); }
        }
        if (HasColl) w.Write(Coll);
    }

    public object ReadValue(BinaryReader r)
    {
        byte[] d;
        if (Plp)
        {
            ulong total = r.ReadUInt64();
            if (total == ulong.MaxValue) return DBNull.Value;
            var ms = new MemoryStream();
            for (int n; (n = r.ReadInt32()) != 0;) ms.Write(r.ReadBytes(n));
            d = ms.ToArray();
        }
        else if (Short) { int n = r.ReadUInt16(); if (n == 0xFFFF) return DBNull.Value; d = r.ReadBytes(n); }
        else if (Long) { int n = r.ReadInt32(); if (n < 0) return DBNull.Value; d = r.ReadBytes(n); }
        else { int n = r.ReadByte(); if (n == 0) return DBNull.Value; d = r.ReadBytes(n); }

        switch (Code)
        {
            case NVarChar: case NChar: case NText: return Encoding.Unicode.GetString(d);
            case VarChar: case Char: case Text: return Ansi.GetString(d);
            case VarBinary: case Binary: case Image: return d;
            case IntN: return d.Length switch { 1 => d[0], 2 => BitConverter.ToInt16(d), 4 => BitConverter.ToInt32(d), _ => BitConverter.ToInt64(d) };
            case BitN: return d[0] != 0;
            case FltN: return d.Length == 4 ? BitConverter.ToSingle(d) : BitConverter.ToDouble(d);
            case MoneyN:
                return d.Length == 4 ? BitConverter.ToInt32(d) / 10000m
                    : (((long)BitConverter.ToInt32(d) << 32) | BitConverter.ToUInt32(d, 4)) / 10000m;
            case DateTimeN:
                return d.Length == 4 ? Base1900.AddDays(BitConverter.ToUInt16(d)).AddMinutes(BitConverter.ToUInt16(d, 2))
                    : Base1900.AddDays(BitConverter.ToInt32(d)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(d, 4) / 0.3));
            case DecimalN: case NumericN:
                var b = new byte[12];
                Array.Copy(d, 1, b, 0, Math.Min(12, d.Length - 1));
                return new decimal(BitConverter.ToInt32(b), BitConverter.ToInt32(b, 4), BitConverter.ToInt32(b, 8), d[0] == 0, Scale);
            case Guid: return new System.Guid(d);
            case Date: return DateTime.MinValue.AddDays(Int24(d, 0));
            case Time: return TimeSpan.FromTicks(UInt40(d, d.Length) * Pow10(7 - Scale));
            // A TDS datetimeoffset carries the UTC moment, so dropping the offset gives the UTC
            // date and time, not the client's local one.
            default: // DateTime2, DateTimeOffset: time, then date (then offset, dropped)
                int tl = d.Length - (Code == DateTime2 ? 3 : 5);
                return DateTime.MinValue.AddDays(Int24(d, tl)).AddTicks(UInt40(d, tl) * Pow10(7 - Scale));
        }
    }

    public void WriteValue(BinaryWriter w, object v)
    {
        bool isNull = v == null || v is DBNull;
        if (Short || Long)
        {
            byte[] d = isNull ? null : Code is VarBinary or Binary or Image ? v as byte[] ?? Encoding.UTF8.GetBytes(Str(v))
                : Code is VarChar or Char or Text ? Ansi.GetBytes(Str(v)) : Encoding.Unicode.GetBytes(Str(v));
            if (Plp)
            {
                if (d == null) { w.Write(ulong.MaxValue); return; }
                w.Write((ulong)d.Length);
                if (d.Length > 0) { w.Write(d.Length); w.Write(d); }
                w.Write(0);
            }
            else if (Long) { w.Write(d == null ? -1 : d.Length); if (d != null) w.Write(d); }
            else if (d == null) w.Write((ushort)0xFFFF);
            else
            {
                int n = Math.Min(d.Length, Len & ~(Code is NVarChar or NChar ? 1 : 0));
                w.Write((ushort)n);
                w.Write(d, 0, n);
            }
            return;
        }
        if (isNull) { w.Write((byte)0); return; }
        var ic = CultureInfo.InvariantCulture;
        switch (Code)
        {
            case IntN:
                w.Write((byte)Len);
                w.Write(BitConverter.GetBytes(v is ulong u ? (long)u : Convert.ToInt64(v, ic)), 0, Len);
                break;
            case BitN: w.Write((byte)1); w.Write((byte)(Convert.ToBoolean(v is string s ? s == "1" || s.ToLower() == "true" : v, ic) ? 1 : 0)); break;
            case FltN:
                w.Write((byte)Len);
                if (Len == 4) w.Write(Convert.ToSingle(v, ic)); else w.Write(Convert.ToDouble(v, ic));
                break;
            case MoneyN:
                long m = (long)Math.Round(Convert.ToDecimal(v, ic) * 10000m);
                w.Write((byte)Len);
                if (Len == 4) w.Write((int)m); else { w.Write((int)(m >> 32)); w.Write((uint)m); }
                break;
            case DateTimeN:
                var dt = Convert.ToDateTime(v, ic);
                // A date before 1753 lies outside SQL Server's datetime range and goes out as
                // NULL; a MariaDB zero date, which ConvertZeroDateTime turns into
                // DateTime.MinValue, ends up NULL this way.
                if (dt.Year < 1753) { w.Write((byte)0); break; }
                w.Write((byte)Len);
                if (Len == 4) { w.Write((ushort)(dt.Date - Base1900).Days); w.Write((ushort)dt.TimeOfDay.TotalMinutes); break; }
                w.Write((dt.Date - Base1900).Days);
                w.Write((uint)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3));
                break;
            case DecimalN: case NumericN:
                var bits = decimal.GetBits(decimal.Truncate(Math.Round(Convert.ToDecimal(v, ic), Scale) * (decimal)Pow10(Scale)));
                w.Write((byte)Len);
                w.Write((byte)(bits[3] < 0 ? 0 : 1));
                var mag = new byte[16];
                Buffer.BlockCopy(bits, 0, mag, 0, 12);
                w.Write(mag, 0, Len - 1);
                break;
            case Guid: w.Write((byte)16); w.Write((v is System.Guid g ? g : System.Guid.Parse(Str(v))).ToByteArray()); break;
            case Date: w.Write((byte)3); WriteDate(w, Convert.ToDateTime(v, ic)); break;
            case Time:
                var ts = v is TimeSpan t ? t : TimeSpan.Parse(Str(v), ic);
                // MariaDB TIME values outside one day wrap around: 25:30 goes out as 01:30, and
                // -01:00 as 23:00, while SQL Server's time holds only 0 to 24 hours.
                WriteTime(w, TimeSpan.FromTicks(((ts.Ticks % TimeSpan.TicksPerDay) + TimeSpan.TicksPerDay) % TimeSpan.TicksPerDay), true);
                break;
            case DateTime2:
                var d2 = Convert.ToDateTime(v, ic);
                w.Write((byte)(TimeLen + 3));
                WriteTime(w, d2.TimeOfDay, false);
                WriteDate(w, d2);
                break;
            default: throw new NotSupportedException($"TDS type 0x{Code:X2} cannot be sent");
        }
    }

    int TimeLen => Scale <= 2 ? 3 : Scale <= 4 ? 4 : 5;

    void WriteTime(BinaryWriter w, TimeSpan t, bool withLen)
    {
        if (withLen) w.Write((byte)TimeLen);
        w.Write(BitConverter.GetBytes(t.Ticks / Pow10(7 - Scale)), 0, TimeLen);
    }

    static void WriteDate(BinaryWriter w, DateTime d) => w.Write(BitConverter.GetBytes((d.Date - DateTime.MinValue).Days), 0, 3);
    static int Int24(byte[] d, int o) => d[o] | d[o + 1] << 8 | d[o + 2] << 16;
    static long UInt40(byte[] d, int n) { long x = 0; for (int i = n - 1; i >= 0; i--) x = x << 8 | d[i]; return x; }
    static long Pow10(int n) { long x = 1; while (n-- > 0) x *= 10; return x; }

    public static string Str(object v) => v switch
    {
        string s => s,
        byte[] b => Encoding.UTF8.GetString(b),
        DateTime d => d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
        IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
        _ => v.ToString(),
    };

    /// <summary>The nearest SQL Server type for a MariaDB result column.</summary>
    public static TdsType ForColumn(MySqlDbColumn c)
    {
        var t = c.DataType;
        int size = c.ColumnSize ?? int.MaxValue;
        if (t == typeof(bool) || (c.ProviderType == MySqlDbType.Bit && size == 1)) return new(BitN, 1);
        if (t == typeof(sbyte) || t == typeof(byte) || t == typeof(short) || t == typeof(ushort) || t == typeof(int)) return new(IntN, 4);
        if (t == typeof(long) || t == typeof(uint) || t == typeof(ulong)) return new(IntN, t == typeof(long) && size <= 11 ? 4 : 8);
        if (t == typeof(float)) return new(FltN, 4);
        if (t == typeof(double)) return new(FltN, 8);
        if (t == typeof(decimal))
        {
            // Scale is capped at 18 because WriteValue multiplies by Pow10(Scale), a long, which
            // overflows past 10^18; a DECIMAL(30,20) column goes out as scale 18, losing two
            // digits.
            byte p = (byte)Math.Clamp(c.NumericPrecision ?? 38, 1, 38), s = (byte)Math.Min(Math.Min(c.NumericScale ?? 0, p), 18);
            return new(DecimalN, p <= 9 ? 5 : p <= 19 ? 9 : p <= 28 ? 13 : 17, p, s);
        }
        // Every MariaDB DATETIME or TIMESTAMP column is sent as datetime, so microseconds round to
        // 1/300 s: 12 ms becomes 4 three-hundredths, read back as 13 ms.
        if (t == typeof(DateTime)) return c.ProviderType is MySqlDbType.Date or MySqlDbType.Newdate ? new(Date) : new(DateTimeN, 8);
        if (t == typeof(TimeSpan)) return new(Time, 0, 0, 7);
        if (t == typeof(byte[])) return new(VarBinary, size <= 8000 ? 8000 : 0xFFFF);
        return new(NVarChar, size <= 4000 ? 8000 : 0xFFFF);
    }
}

/// <summary>Reads TDS messages from a client and writes the response tokens back in packets.</summary>
sealed class TdsStream
{
    public const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
    public const ushort More = 0x01, Error = 0x02, Count = 0x10, Attn = 0x20;

    readonly NetworkStream ns;
    readonly MemoryStream buf = new();
    public readonly BinaryWriter W;
    public int PacketSize = 4096;
    byte packetId = 1;

    public TdsStream(NetworkStream s) { ns = s; W = new BinaryWriter(buf); }

    public (byte type, byte status, byte[] data) Read()
    {
        var ms = new MemoryStream();
        byte type, status;
        var h = new byte[8];
        do
        {
            ns.ReadExactly(h);
            type = h[0]; status = h[1];
            var d = new byte[(h[2] << 8 | h[3]) - 8];
            ns.ReadExactly(d);
            ms.Write(d);
        } while ((status & 1) == 0);
        return (type, status, ms.ToArray());
    }

    /// <summary>Sends the full packets written so far; with eom also the rest, ending the message.</summary>
    public void Send(bool eom = true)
    {
        byte[] b = buf.ToArray();
        int pos = 0, max = PacketSize - 8;
        while (b.Length - pos > max || (eom && pos <= b.Length))
        {
            int n = Math.Min(max, b.Length - pos);
            bool last = eom && pos + n == b.Length;
            // The SPID field (bytes 4 and 5) is always 0; SQL Server puts the session's id there.
            ns.Write(new byte[] { 4, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, packetId++, 0 });
            ns.Write(b, pos, n);
            pos += n;
            if (last) break;
        }
        buf.SetLength(0);
        buf.Write(b, pos, b.Length - pos);
    }

    /// <summary>Lets a long result stream out while it is being read.</summary>
    public void Pump() { if (buf.Length > 8 * PacketSize) Send(false); }

    public void BVarChar(string s) { s ??= ""; if (s.Length > 255) s = s[..255]; W.Write((byte)s.Length); W.Write(Encoding.Unicode.GetBytes(s)); }

    public void DoneToken(byte token, ushort status, long count = 0, ushort curCmd = 0)
    {
        W.Write(token); W.Write(status); W.Write(curCmd); W.Write(count);
    }

    public void ErrorToken(int number, byte cls, string msg, string proc = "", byte token = 0xAA)
    {
        msg ??= "";
        if (msg.Length > 4000) msg = msg[..4000];
        const string server = "DalneZa";
        W.Write(token);
        W.Write((ushort)(4 + 1 + 1 + 2 + msg.Length * 2 + 1 + server.Length * 2 + 1 + Math.Min(proc.Length, 255) * 2 + 4));
        W.Write(number); W.Write((byte)1); W.Write(cls);
        W.Write((ushort)msg.Length); W.Write(Encoding.Unicode.GetBytes(msg));
        BVarChar(server); BVarChar(proc);
        W.Write(1);
    }

    public void EnvChange(byte type, string now, string old)
    {
        W.Write((byte)0xE3);
        W.Write((ushort)(3 + (now.Length + old.Length) * 2));
        W.Write(type); BVarChar(now); BVarChar(old);
    }

    public void ColMetaData(string[] names, TdsType[] types)
    {
        W.Write((byte)0x81);
        W.Write((ushort)names.Length);
        // Every column is announced as nullable, whatever the MariaDB column allows.
        for (int i = 0; i < names.Length; i++)
        {
            W.Write(0u);            // user type
            W.Write((ushort)1);     // nullable
            types[i].WriteInfo(W);
            BVarChar(names[i]);
        }
    }
}
