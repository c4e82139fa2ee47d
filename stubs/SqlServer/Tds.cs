// Stand-in for SQL Server, used to run the program and its tests here: the TDS side of one client connection
// (PRELOGIN without TLS, LOGIN7, SQL batches, RPC calls of stored procedures, ATTENTION).
using System.Globalization;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStub;

class Session(TcpClient client, int spid)
{
    readonly Stream net = client.GetStream();
    int packetSize = 4096;
    bool headers = true, reset;
    Db db;

    public void Run()
    {
        try
        {
            using (client)
                while (Receive() is var (type, data))
                    Handle(type, data);
        }
        catch (Exception e) when (e is IOException or SocketException or EndOfStreamException) { }
        catch (Exception e) { Console.Error.WriteLine(e); }
    }

    (int, byte[])? Receive()
    {
        var msg = new MemoryStream();
        var hdr = new byte[8];
        reset = false;
        while (true)
        {
            try { net.ReadExactly(hdr); } catch (EndOfStreamException) { return null; }
            reset |= (hdr[1] & 0x18) != 0; // RESETCONNECTION / RESETCONNECTIONSKIPTRAN
            var body = new byte[(hdr[2] << 8 | hdr[3]) - 8];
            net.ReadExactly(body);
            msg.Write(body);
            if ((hdr[1] & 1) != 0) return (hdr[0], msg.ToArray());
        }
    }

    void Send(byte[] p)
    {
        int max = packetSize - 8, off = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(max, p.Length - off);
            net.Write([4, (byte)(off + n == p.Length ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), (byte)(spid >> 8), (byte)spid, id++, 0]);
            net.Write(p, off, n);
            off += n;
        } while (off < p.Length);
        net.Flush();
    }

    void Handle(int type, byte[] d)
    {
        var w = new W();
        // A reset request is only acknowledged with this ENVCHANGE, and nothing in this class
        // clears session state. SQL Server, by contrast, resets the connection's state, such as
        // temporary tables, SET options and the current database, before running the request.
        if (reset) w.Tok(0xE3, t => { t.U8(18); t.U8(0); t.U8(0); }); // reset acknowledged
        switch (type)
        {
            case 0x12: Send(PreLogin()); return;
            case 0x10: Login(d, w); break;
            case 0x01:
                try { db.Batch(Encoding.Unicode.GetString(d, Skip(d), d.Length - Skip(d)), r => w.Result(r, 0xFD)); }
                catch (Exception e) { w.Error(e.Message); w.Done(0xFD, 2, 0, 0); }
                break;
            case 0x03: Rpc(new Rd(d, Skip(d)), w); break;
            case 0x06: w.Done(0xFD, 0x20, 0, 0); break; // ATTENTION: nothing is running, acknowledge it
            default: w.Error($"TDS message type {type} is not supported by the SQL Server stand-in"); w.Done(0xFD, 2, 0, 0); break;
        }
        Send(w.Final());
    }

    int Skip(byte[] d) => headers ? BitConverter.ToInt32(d, 0) : 0; // ALL_HEADERS (TDS 7.2+)

    static byte[] PreLogin()
    {
        byte[][] opts = [[15, 0, 0x07, 0xD0, 0, 0], [2 /* ENCRYPT_NOT_SUP */], [0], [], [0]]; // VERSION, ENCRYPTION, INSTOPT, THREADID, MARS
        var w = new W();
        int off = opts.Length * 5 + 1;
        for (int i = 0; i < opts.Length; i++)
        {
            w.U8(i); w.U8(off >> 8); w.U8(off); w.U8(0); w.U8(opts[i].Length);
            off += opts[i].Length;
        }
        w.U8(0xFF);
        foreach (var o in opts) w.B.Write(o);
        return w.M.ToArray();
    }

    /// <summary>
    /// The LOGIN7 user name and password are never read, so every login is accepted. SQL Server
    /// checks the credentials and refuses a bad login.
    /// </summary>
    void Login(byte[] d, W w)
    {
        headers = d[7] >= 0x72;
        packetSize = Math.Clamp(BitConverter.ToInt32(d, 8), 512, 32767);
        string name = Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, 68), BitConverter.ToUInt16(d, 70) * 2);
        if (name == "") name = "master";
        try { db = Db.Get(name); }
        catch (Exception e)
        {
            w.Error($"Cannot open database \"{name}\" requested by the login. {e.Message}", 4060, 11);
            w.Done(0xFD, 2, 0, 0);
            return;
        }
        w.Tok(0xE3, t => { t.U8(1); t.BVar(name); t.BVar("master"); });
        w.Tok(0xE3, t => { t.U8(7); t.U8(5); t.B.Write(W.Collation); t.U8(0); });
        w.Tok(0xE3, t => { t.U8(2); t.BVar("us_english"); t.BVar(""); });
        w.Tok(0xAD, t => { t.U8(1); t.B.Write(new[] { d[7], d[6], d[5], d[4] }); t.BVar("Microsoft SQL Server"); t.B.Write(new byte[] { 15, 0, 0x07, 0xD0 }); });
        w.Tok(0xE3, t => { t.U8(4); t.BVar(packetSize.ToString()); t.BVar("4096"); });
        w.Done(0xFD, 0, 0, 0);
    }

    void Rpc(Rd r, W w)
    {
        while (r.More)
        {
            int nl = r.U16();
            string name = nl == 0xFFFF ? "#" + r.U16() : r.Str(nl);
            r.U16(); // option flags
            var args = new List<(string Name, object Value)>();
            while (r.More && r.Peek < 0x80)
            {
                string pn = r.Str(r.U8());
                // The status flags are skipped, so output parameters get no RETURNVALUE token
                // back. SQL Server sends one for each output parameter.
                r.U8(); // status flags
                args.Add((pn, r.Value()));
            }
            int more = r.More ? 1 : 0;
            if (more == 1) r.Skip(1); // batch separator
            try
            {
                db.Call(name, args, x => w.Result(x, 0xFF));
                // The status is 0 whatever the procedure does, whereas SQL Server sends the
                // procedure's own return value.
                w.U8(0x79); w.B.Write(0); // RETURNSTATUS 0
                w.Done(0xFE, more, 0xE0, 0);
            }
            catch (Exception e) { w.Error(e.Message); w.Done(0xFE, 2 | more, 0xE0, 0); }
        }
    }
}

/// <summary>Writes TDS tokens (little-endian) into a buffer.</summary>
class W
{
    public static readonly byte[] Collation = [0x09, 0x04, 0xD0, 0x00, 0x34]; // SQL_Latin1_General_CP1_CI_AS
    public readonly MemoryStream M = new();
    public readonly BinaryWriter B;
    int lastDone = -1;
    public W() => B = new BinaryWriter(M);

    public void U8(int v) => B.Write((byte)v);
    public void U16(int v) => B.Write((ushort)v);
    public void BVar(string s) { U8(s.Length); B.Write(Encoding.Unicode.GetBytes(s)); }
    public void UsVar(string s) { U16(s.Length); B.Write(Encoding.Unicode.GetBytes(s)); }

    public void Tok(int token, Action<W> body)
    {
        var t = new W();
        body(t);
        U8(token); U16((int)t.M.Length); B.Write(t.M.ToArray());
    }

    public void Done(int token, int status, int cmd, long count)
    {
        U8(token); lastDone = (int)M.Position; U16(status); U16(cmd); B.Write(count);
    }

    public void Error(string msg, int number = 50000, int severity = 16) => Tok(0xAA, t =>
    {
        t.B.Write(number); t.U8(1); t.U8(severity); t.UsVar(msg); t.BVar("SqlServerStub"); t.BVar(""); t.B.Write(1);
    });

    /// <summary>The whole response; its last DONE loses the MORE bit.</summary>
    public byte[] Final()
    {
        if (lastDone < 0) Done(0xFD, 0, 0, 0);
        var a = M.ToArray();
        a[lastDone] &= 0xFE;
        return a;
    }

    /// <summary>One statement's outcome: its result set if it has columns, then DONE / DONEINPROC.</summary>
    public void Result(Result r, int doneToken)
    {
        if (r.Names != null)
        {
            var cols = r.Names.Select((_, i) => Col.Of(r.Decl[i], r.Rows.Select(row => row[i]))).ToArray();
            U8(0x81); U16(cols.Length);
            for (int i = 0; i < cols.Length; i++)
            {
                // Every column is declared nullable, while SQL Server marks NOT NULL columns as
                // not nullable in COLMETADATA.
                B.Write(0); U16(1); // user type, flags: nullable
                switch (cols[i].Kind)
                {
                    case 'i': U8(0x26); U8(4); break;
                    case 'l': U8(0x26); U8(8); break;
                    case 'f': U8(0x6D); U8(8); break;
                    case 'd': U8(0x6A); U8(17); U8(cols[i].Prec); U8(cols[i].Scale); break;
                    default: U8(0xE7); U16(0xFFFF); B.Write(Collation); break; // NVARCHAR(MAX)
                }
                BVar(r.Names[i]);
            }
            foreach (var row in r.Rows)
            {
                U8(0xD1);
                for (int i = 0; i < cols.Length; i++) Value(cols[i], cols[i].Convert(row[i]));
            }
        }
        Done(doneToken, 1 | (r.Cmd != 0 ? 0x10 : 0), r.Cmd, r.Count);
    }

    void Value(Col c, object v)
    {
        switch (c.Kind)
        {
            case 'i' or 'l' or 'f' or 'd' when v == null: U8(0); break;
            case 'i': U8(4); B.Write((int)(long)v); break;
            case 'l': U8(8); B.Write((long)v); break;
            case 'f': U8(8); B.Write((double)v); break;
            case 'd':
                var m = (decimal)v;
                var mag = (UInt128)(Math.Abs(m) * Col.Pow10(c.Scale));
                U8(17); U8(m >= 0 ? 1 : 0); B.Write((ulong)mag); B.Write((ulong)(mag >> 64));
                break;
            default: // PLP: total length, one chunk, terminator
                if (v == null) { B.Write(ulong.MaxValue); break; }
                var b = Encoding.Unicode.GetBytes((string)v);
                B.Write((ulong)b.Length);
                if (b.Length > 0) { B.Write(b.Length); B.Write(b); }
                B.Write(0);
                break;
        }
    }
}

/// <summary>TDS type of a result column: from the source column's declared type, else from the values.</summary>
record struct Col(char Kind, byte Prec = 0, byte Scale = 0) // i Int32, l Int64, f Double, d Decimal, s String
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    public static decimal Pow10(int n) { decimal p = 1; while (n-- > 0) p *= 10; return p; }

    public static Col Of(string decl, IEnumerable<object> values)
    {
        bool big = values.Any(v => v is long l && (l > int.MaxValue || l < int.MinValue));
        decl = decl?.ToUpperInvariant();
        if (decl == null)
        {
            var vs = values.Where(v => v != null).ToList();
            return vs.Count == 0 || vs.Any(v => v is not (long or double)) ? new('s')
                : vs.All(v => v is long) ? new(big ? 'l' : 'i') : new('f');
        }
        if (decl.Contains("BIGINT")) return new('l');
        // BIT columns are sent as an integer column rather than as SQL Server's bit type, so
        // clients read a number where SQL Server would give a boolean.
        if (decl.Contains("INT") || decl.StartsWith("BIT")) return new(big ? 'l' : 'i');
        if (decl.Contains("FLOAT") || decl.Contains("REAL") || decl.Contains("DOUBLE")) return new('f');
        if (decl.StartsWith("DECIMAL") || decl.StartsWith("NUMERIC") || decl.Contains("MONEY"))
        {
            var m = Regex.Match(decl, @"\(\s*(\d+)\s*(?:,\s*(\d+))?");
            return new('d', (byte)Math.Min(38, m.Success ? int.Parse(m.Groups[1].Value) : decl.Contains("MONEY") ? 19 : 18),
                (byte)(m.Groups[2].Success ? int.Parse(m.Groups[2].Value) : decl.Contains("MONEY") ? 4 : 0));
        }
        // Any other declared type, including dates and binary data, is sent as NVARCHAR(MAX) text,
        // with binary values as hex. SQL Server sends the column's own type instead.
        return new('s');
    }

    /// <summary>A SQLite value (long, double, string, byte[] or null) as this column's CLR value; null if it does not fit.</summary>
    public object Convert(object v)
    {
        if (v == null) return null;
        try
        {
            switch (Kind)
            {
                case 'i' or 'l':
                    return v switch
                    {
                        long l => l,
                        double d => (long)Math.Round(d),
                        string s => long.TryParse(s, NumberStyles.Integer, Inv, out var l) ? l : (long)Math.Round(double.Parse(s, Inv)),
                        _ => null,
                    };
                case 'f':
                    return v switch { long l => (double)l, double d => d, string s => double.Parse(s, Inv), _ => null };
                case 'd':
                    decimal m = v switch { long l => l, double d => (decimal)d, string s => decimal.Parse(s, NumberStyles.Float, Inv), _ => throw new FormatException() };
                    return Math.Round(m, Scale, MidpointRounding.AwayFromZero);
                default:
                    return v switch
                    {
                        long l => l.ToString(Inv),
                        double d => d.ToString("R", Inv),
                        byte[] b => System.Convert.ToHexString(b),
                        _ => v.ToString(),
                    };
            }
        }
        catch (Exception e) when (e is FormatException or OverflowException) { return null; }
    }
}

/// <summary>Reads an RPC request: names and parameter values as the client sends them.</summary>
class Rd(byte[] d, int p)
{
    public bool More => p < d.Length;
    public int Peek => d[p];
    public void Skip(int n) => p += n;
    public int U8() => d[p++];
    public int U16() { p += 2; return BitConverter.ToUInt16(d, p - 2); }
    public string Str(int chars) { p += chars * 2; return Encoding.Unicode.GetString(d, p - chars * 2, chars * 2); }
    byte[] Bytes(int n) { p += n; return d[(p - n)..p]; }

    long Int(int n, bool signed = true)
    {
        long v = 0;
        for (int i = n - 1; i >= 0; i--) v = v << 8 | d[p + i];
        p += n;
        return signed && n < 8 ? v << (64 - n * 8) >> (64 - n * 8) : v;
    }

    static string Time(DateTime t) => t.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);

    /// <summary>TYPE_INFO and value of one parameter, as long, double, decimal, string, byte[] or null.</summary>
    public object Value()
    {
        int t = U8(), n;
        switch (t)
        {
            case 0x1F: return null;
            case 0x30: return (long)U8();
            case 0x32: return (long)U8();
            case 0x34: return Int(2);
            case 0x38: return Int(4);
            case 0x7F: return Int(8);
            case 0x3E: return BitConverter.ToDouble(Bytes(8));
            case 0x3B: return (double)BitConverter.ToSingle(Bytes(4));
            case 0x3D: return Fixed(0x6F, 8);
            case 0x26 or 0x68 or 0x6D or 0x6F or 0x6E or 0x24: // INTN BITN FLTN DATETIMN MONEYN GUID
                U8();
                n = U8();
                return n == 0 ? null : Fixed(t, n);
            case 0x6A or 0x6C: // DECIMALN NUMERICN
                U8(); U8();
                int scale = U8();
                n = U8();
                if (n == 0) return null;
                bool neg = U8() == 0;
                var b = Bytes(n - 1);
                Array.Resize(ref b, 16);
                return new decimal(BitConverter.ToInt32(b, 0), BitConverter.ToInt32(b, 4), BitConverter.ToInt32(b, 8), neg, (byte)scale);
            case 0x28: // DATE
                return U8() == 0 ? null : DateTime.MinValue.AddDays(Int(3, false)).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            case 0x29 or 0x2A or 0x2B: // TIME DATETIME2 DATETIMEOFFSET
                int sc = U8();
                n = U8();
                if (n == 0) return null;
                int tl = sc <= 2 ? 3 : sc <= 4 ? 4 : 5;
                var time = TimeSpan.FromTicks(Int(tl, false) * (long)Math.Pow(10, 7 - sc));
                if (t == 0x29) return time.ToString(@"hh\:mm\:ss");
                var date = DateTime.MinValue.AddDays(Int(3, false)).Add(time);
                if (t == 0x2B) Skip(2);
                return Time(date);
            case 0xE7 or 0xEF or 0xA7 or 0xAF or 0xA5 or 0xAD: // (N)VARCHAR (N)CHAR VARBINARY BINARY
                int max = U16();
                if (t is not (0xA5 or 0xAD)) Skip(5); // collation
                byte[] v;
                if (max == 0xFFFF) v = Plp();
                else v = (n = U16()) == 0xFFFF ? null : Bytes(n);
                if (v == null) return null;
                return t is 0xE7 or 0xEF ? Encoding.Unicode.GetString(v) : t is 0xA7 or 0xAF ? Encoding.Latin1.GetString(v) : v;
            default: throw new Exception($"Parameter type 0x{t:X2} is not supported by the SQL Server stand-in");
        }
    }

    object Fixed(int t, int n)
    {
        switch (t)
        {
            case 0x68: return (long)(U8() != 0 ? 1 : 0);
            case 0x6D: return n == 4 ? (double)BitConverter.ToSingle(Bytes(4)) : BitConverter.ToDouble(Bytes(8));
            case 0x24: return new Guid(Bytes(n)).ToString();
            case 0x6E:
                return n == 4 ? Int(4) / 10000m : (Int(4) << 32 | Int(4, false)) / 10000m;
            case 0x6F:
                if (n == 4) return Time(new DateTime(1900, 1, 1).AddDays(Int(2, false)).AddMinutes(Int(2, false)));
                long days = Int(4), ticks = Int(4, false);
                return Time(new DateTime(1900, 1, 1).AddDays(days).AddTicks((long)Math.Round(ticks * 100000 / 3.0)));
            default: return Int(n, n > 1); // TINYINT is unsigned
        }
    }

    byte[] Plp()
    {
        if (Int(8) == -1) return null;
        var ms = new MemoryStream();
        for (int n; (n = (int)Int(4)) != 0;) ms.Write(Bytes(n));
        return ms.ToArray();
    }
}
