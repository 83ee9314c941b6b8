// SQL Server stand-in (a test/run replacement for SQL Server, not part of the product):
// TDS 7.3 server: prelogin, login7, SQL batch, RPC sp_executesql, transaction manager requests, attention,
// result sets with column metadata, row counts and errors; MARS sessions over SMP.
using System.Buffers.Binary;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

/// <summary>
/// Accepts TCP connections on the loopback address and gives each one its own background thread
/// running a TdsConnection. Each connection handles prelogin and login, then reads one TDS message
/// at a time. When MARS was agreed in prelogin, those messages arrive inside SMP frames. SQL
/// batches, sp_executesql calls and transaction requests go to Engine, and TdsReader turns RPC
/// parameters into plain longs, doubles, strings and byte arrays for it. Replies are built as token
/// streams by TokenWriter, then split into packets by Send.
/// </summary>
sealed class TdsServer
{
    readonly int port;
    readonly Store store;
    int nextSpid = 51;

    public TdsServer(int port, Store store) { this.port = port; this.store = store; }

    public void Run()
    {
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"listening on 127.0.0.1:{port}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            int spid = Interlocked.Increment(ref nextSpid);
            new Thread(() => new TdsConnection(client, store, spid).Run()) { IsBackground = true, Name = "tds-" + spid }.Start();
        }
    }
}

sealed class TdsConnection
{
    // SQL Server 2008 R2 (10.50.1600), TDS 7.3B, collation Turkish_CI_AS
    static readonly byte[] Version = { 10, 50, 0x06, 0x40 };
    public static readonly byte[] Collation = { 0x1F, 0x04, 0xD0, 0x00, 0x00 };
    const byte TabularResult = 0x04;

    readonly TcpClient client;
    readonly Stream net;
    readonly Store store;
    readonly int spid;
    readonly byte[] inBuf = new byte[65536];
    int inPos, inLen;
    readonly MemoryStream output = new();
    readonly Dictionary<ushort, SmpSession> sessions = new();
    Engine engine;
    int packetSize = 4096;
    bool mars;
    byte packetId;
    long tranCounter;
    public byte[] TranDescriptor = new byte[8];

    public TdsConnection(TcpClient client, Store store, int spid)
    {
        this.client = client;
        this.store = store;
        this.spid = spid;
        client.NoDelay = true;
        net = client.GetStream();
    }

    public void Run()
    {
        try
        {
            var (type, msg) = ReadMessage();
            if (type != 0x12) return;
            Send(null, Prelogin(msg));
            (type, msg) = ReadMessage();
            if (type != 0x10) return;
            if (!Login(msg)) return;
            while (true)
            {
                int b = Peek();
                if (b < 0) return;
                if (mars && b == SmpSession.Id) { SmpFrame(); continue; }
                (type, msg) = ReadMessage();
                Send(null, Handle(type, msg));
            }
        }
        catch (Exception e) when (e is IOException or EndOfStreamException or ObjectDisposedException or SocketException) { }
        catch (Exception e) { Console.Error.WriteLine($"[{spid}] connection error: {e}"); }
        finally
        {
            try { engine?.Dispose(); } catch (Exception e) { Console.Error.WriteLine($"[{spid}] close: {e.Message}"); }
            client.Dispose();
        }
    }

    // ---------------------------------------------------------------- input

    int Peek()
    {
        if (inPos == inLen)
        {
            inPos = 0;
            inLen = net.Read(inBuf, 0, inBuf.Length);
            if (inLen <= 0) return -1;
        }
        return inBuf[inPos];
    }

    byte[] ReadExact(int n)
    {
        var res = new byte[n];
        int got = 0;
        while (got < n)
        {
            if (Peek() < 0) throw new EndOfStreamException();
            int k = Math.Min(n - got, inLen - inPos);
            Buffer.BlockCopy(inBuf, inPos, res, got, k);
            inPos += k;
            got += k;
        }
        return res;
    }

    /// <summary>Reads TDS packets up to the one with the end-of-message bit.</summary>
    (byte Type, byte[] Data) ReadMessage()
    {
        var ms = new MemoryStream();
        byte type;
        while (true)
        {
            var h = ReadExact(8);
            type = h[0];
            int len = BinaryPrimitives.ReadUInt16BigEndian(h.AsSpan(2));
            if (len < 8) throw new InvalidDataException("bad TDS packet length");
            ms.Write(ReadExact(len - 8));
            if ((h[1] & 0x01) != 0) return (type, ms.ToArray());
        }
    }

    void SmpFrame()
    {
        var (flags, sid, length, seq) = SmpSession.ParseHeader(ReadExact(16));
        if (!sessions.TryGetValue(sid, out var s)) sessions[sid] = s = new SmpSession(sid);
        switch (flags)
        {
            case SmpSession.Fin: sessions.Remove(sid); return;
            case SmpSession.Data: break;
            default: return;  // SYN opened the session above; ACKs only move the client's window
        }
        var pkt = ReadExact(length - 16);
        s.RecvSeq = seq;
        if (s.Message.Length == 0) s.MessageType = pkt[0];
        s.Message.Write(pkt, 8, pkt.Length - 8);
        if ((pkt[1] & 0x01) == 0)
        {
            s.Write(net, SmpSession.Ack, ReadOnlySpan<byte>.Empty);
            net.Flush();
            return;
        }
        var msg = s.Message.ToArray();
        s.Message.SetLength(0);
        Send(s, Handle(s.MessageType, msg));
    }

    // ---------------------------------------------------------------- output

    /// <summary>Splits a token stream into TDS packets (inside SMP frames for a MARS session).</summary>
    void Send(SmpSession s, byte[] payload)
    {
        int max = packetSize - 8, off = 0;
        var pkt = new byte[packetSize];
        do
        {
            int len = Math.Min(max, payload.Length - off);
            pkt[0] = TabularResult;
            pkt[1] = (byte)(off + len >= payload.Length ? 1 : 0);
            BinaryPrimitives.WriteUInt16BigEndian(pkt.AsSpan(2), (ushort)(len + 8));
            BinaryPrimitives.WriteUInt16BigEndian(pkt.AsSpan(4), (ushort)spid);
            pkt[6] = ++packetId;
            pkt[7] = 0;
            Buffer.BlockCopy(payload, off, pkt, 8, len);
            if (s == null) output.Write(pkt, 0, len + 8);
            else s.Write(output, SmpSession.Data, pkt.AsSpan(0, len + 8));
            off += len;
        } while (off < payload.Length);
        net.Write(output.GetBuffer(), 0, (int)output.Length);
        net.Flush();
        output.SetLength(0);
    }

    // ---------------------------------------------------------------- prelogin and login

    byte[] Prelogin(byte[] msg)
    {
        byte clientMars = 0;
        for (int i = 0; i < msg.Length && msg[i] != 0xFF; i += 5)
            if (msg[i] == 0x04 && BinaryPrimitives.ReadUInt16BigEndian(msg.AsSpan(i + 3)) > 0)
                clientMars = msg[BinaryPrimitives.ReadUInt16BigEndian(msg.AsSpan(i + 1))];
        mars = clientMars == 1;
        // Encryption is always answered as not supported, whatever the client asked, so a client
        // that requires encryption cannot connect; SQL Server itself can negotiate TLS at this
        // step.
        var opts = new (byte Token, byte[] Data)[]
        {
            (0x00, new byte[] { Version[0], Version[1], Version[2], Version[3], 0, 0 }),
            (0x01, new byte[] { 0x02 }),            // ENCRYPT_NOT_SUP
            (0x02, new byte[] { 0x00 }),            // instance ok
            (0x04, new byte[] { clientMars }),      // MARS as the client asks
        };
        var ms = new MemoryStream();
        int offset = opts.Length * 5 + 1;
        foreach (var (token, data) in opts)
        {
            ms.WriteByte(token);
            ms.WriteByte((byte)(offset >> 8)); ms.WriteByte((byte)offset);
            ms.WriteByte((byte)(data.Length >> 8)); ms.WriteByte((byte)data.Length);
            offset += data.Length;
        }
        ms.WriteByte(0xFF);
        foreach (var (_, data) in opts) ms.Write(data);
        return ms.ToArray();
    }

    /// <summary>
    /// The login name and password in LOGIN7 are never read, so any credentials succeed; SQL Server
    /// checks them and refuses a bad login with error 18456.
    /// </summary>
    bool Login(byte[] msg)
    {
        int requested = (int)BinaryPrimitives.ReadUInt32LittleEndian(msg.AsSpan(8));
        string Str(int at) => Encoding.Unicode.GetString(msg, BinaryPrimitives.ReadUInt16LittleEndian(msg.AsSpan(at)), 2 * BinaryPrimitives.ReadUInt16LittleEndian(msg.AsSpan(at + 2)));
        string db = Str(68);
        if (db == "") db = "master";
        var w = new TokenWriter(this);
        try
        {
            engine = new Engine(store, db, spid);
        }
        catch (SqlError e)
        {
            w.Error(4060, $"Cannot open database \"{db}\" requested by the login. The login failed. ({e.Message})");
            w.EndBatch();
            Send(null, w.ToArray());
            return false;
        }
        w.DbChanged(engine.Db, "master");
        w.EnvChangeBytes(7, Collation, Array.Empty<byte>());
        w.EnvChange(2, "us_english", "");
        w.LoginAck(Version);
        int size = requested is >= 512 and <= 32767 ? requested : 4096;
        w.EnvChange(4, size.ToString(), "4096");
        w.EndBatch();
        Send(null, w.ToArray());
        packetSize = size;
        return true;
    }

    // ---------------------------------------------------------------- requests

    byte[] Handle(byte type, byte[] msg)
    {
        var w = new TokenWriter(this);
        try
        {
            switch (type)
            {
                case 0x01: // SQL batch
                    engine.Execute(Encoding.Unicode.GetString(msg, AfterHeaders(msg), msg.Length - AfterHeaders(msg)), null, w);
                    w.EndBatch();
                    break;
                case 0x03: Rpc(msg, w); break;
                case 0x0E: // transaction manager request
                {
                    int at = AfterHeaders(msg);
                    int req = BinaryPrimitives.ReadUInt16LittleEndian(msg.AsSpan(at));
                    switch (req)
                    {
                        case 5: engine.Tran("BEGIN", w); break;
                        case 7: engine.Tran("COMMIT", w); break;
                        case 8: engine.Tran("ROLLBACK", w); break;
                        // Unlike SQL Server, which records a savepoint that a later rollback can
                        // return to, this reports success and records nothing.
                        case 9: break; // save point: nothing to do
                        default: throw new SqlError(8509, $"Transaction manager request {req} is not supported by the SQL Server stand-in.");
                    }
                    w.EndBatch();
                    break;
                }
                case 0x06: // attention
                    // Only acknowledges the attention: each request has already run to completion
                    // before the next message is read, so nothing is cancelled, whereas SQL Server
                    // stops the request still running.
                    w.Done(0xFD, 0x0020, 0, 0);
                    break;
                default: throw new SqlError(50000, $"TDS message type {type} is not supported by the SQL Server stand-in.");
            }
        }
        catch (Exception ex) when (ex is not IOException)
        {
            var e = ex as SqlError ?? new SqlError(50000, ex.Message);
            Console.Error.WriteLine($"[{spid}] error {e.Number}: {e.Message}");
            w.Error(e.Number, e.Message);
            w.EndBatch();
        }
        return w.ToArray();
    }

    /// <summary>Offset after ALL_HEADERS (whose total length includes its own 4 bytes).</summary>
    static int AfterHeaders(byte[] msg) => msg.Length >= 4 ? (int)BinaryPrimitives.ReadUInt32LittleEndian(msg) : 0;

    void Rpc(byte[] msg, TokenWriter w)
    {
        var r = new TdsReader(msg, AfterHeaders(msg));
        while (true)
        {
            int nameLen = r.U16();
            string proc = nameLen == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "?") : r.Ucs2(nameLen);
            r.U16(); // option flags
            var ps = new List<(string Name, object Value)>();
            while (!r.End && r.Peek() is not (0xFF or 0x80 or 0xFE))
            {
                string name = r.Ucs2(r.U8());
                r.U8(); // status flags
                ps.Add((name, r.Param()));
            }
            bool more = !r.End;
            // Only sp_executesql is run; any other procedure, including SQL Server's built-in ones
            // such as sp_prepare, gets error 2812. Output parameters are never sent back as return
            // values, unlike SQL Server.
            if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) && ps.Count > 0)
            {
                var prms = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                foreach (var (name, value) in ps.Skip(2)) prms[name] = value;
                engine.Execute(TypeSpec.ToText(ps[0].Value) ?? "", prms, w.InProc());
            }
            else w.Error(2812, $"Could not find stored procedure '{proc}'.");
            w.EndProc(more);
            if (!more) return;
            r.U8(); // batch separator
        }
    }

    public byte[] NewTransaction()
    {
        TranDescriptor = BitConverter.GetBytes(((long)spid << 32) | (uint)Interlocked.Increment(ref tranCounter));
        return TranDescriptor;
    }
}

/// <summary>Reads RPC parameter values (TYPE_INFO + value) into SQLite values.</summary>
sealed class TdsReader
{
    readonly byte[] b;
    int p;
    public TdsReader(byte[] data, int pos) { b = data; p = pos; }
    public bool End => p >= b.Length;
    public byte Peek() => b[p];
    public byte U8() => b[p++];
    public int U16() { int v = BinaryPrimitives.ReadUInt16LittleEndian(b.AsSpan(p)); p += 2; return v; }
    public uint U32() { uint v = BinaryPrimitives.ReadUInt32LittleEndian(b.AsSpan(p)); p += 4; return v; }
    public ulong U64() { ulong v = BinaryPrimitives.ReadUInt64LittleEndian(b.AsSpan(p)); p += 8; return v; }
    public byte[] Bytes(int n) { var r = b.AsSpan(p, n).ToArray(); p += n; return r; }
    public string Ucs2(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));

    public object Param()
    {
        byte t = U8();
        int maxLen = 0;
        byte scale = 0;
        bool plp = false;
        switch (t)
        {
            case 0x1F: return null;                                                  // NULLTYPE
            case 0x30: return (long)U8();                                            // INT1
            case 0x32: return (long)U8();                                            // BIT
            case 0x34: return (long)(short)U16();                                    // INT2
            case 0x38: return (long)(int)U32();                                      // INT4
            case 0x7F: return (long)U64();                                           // INT8
            case 0x3B: return (double)BitConverter.ToSingle(Bytes(4));               // FLT4
            case 0x3E: return BitConverter.ToDouble(Bytes(8));                       // FLT8
            case 0x3D: return DateTimeValue(8);                                      // DATETIME
            case 0x3A: return DateTimeValue(4);                                      // DATETIM4
            case 0x3C: return MoneyValue(8);                                         // MONEY
            case 0x7A: return MoneyValue(4);                                         // MONEY4
            case 0x24: case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F:      // GUID INTN BITN FLTN MONEYN DATETIMN
                U8();
                break;
            case 0x37: case 0x3F: case 0x6A: case 0x6C:                              // DECIMAL NUMERIC DECIMALN NUMERICN
                U8(); U8(); scale = U8();
                break;
            case 0x28: break;                                                        // DATE
            case 0x29: case 0x2A: case 0x2B: scale = U8(); break;                    // TIME DATETIME2 DATETIMEOFFSET
            case 0xA5: case 0xAD: maxLen = U16(); plp = maxLen == 0xFFFF; break;     // BIGVARBINARY BIGBINARY
            case 0xA7: case 0xAF: case 0xE7: case 0xEF:                              // BIGVARCHAR BIGCHAR NVARCHAR NCHAR
                maxLen = U16(); plp = maxLen == 0xFFFF; Bytes(5);
                break;
            case 0x23: case 0x63: U32(); Bytes(5); break;                            // TEXT NTEXT
            case 0x22: U32(); break;                                                 // IMAGE
            case 0xF1:                                                               // XML
                if (U8() != 0) { Ucs2(U8()); Ucs2(U8()); Ucs2(U16()); }
                plp = true;
                break;
            default: throw new SqlError(8016, $"Parameter type 0x{t:X2} is not supported by the SQL Server stand-in.");
        }
        if (plp)
        {
            var data = Plp();
            return data == null ? null : t is 0xA5 ? data : Text(t, data);
        }
        switch (t)
        {
            case 0x23: case 0x63: case 0x22:
            {
                uint len = U32();
                if (len == 0xFFFFFFFF) return null;
                var data = Bytes((int)len);
                return t == 0x22 ? data : Text(t, data);
            }
            case 0xA5: case 0xAD: case 0xA7: case 0xAF: case 0xE7: case 0xEF:
            {
                int len = U16();
                if (len == 0xFFFF) return null;
                var data = Bytes(len);
                return t is 0xA5 or 0xAD ? data : Text(t, data);
            }
        }
        int n = U8();
        if (n == 0) return null;
        switch (t)
        {
            case 0x26: return n switch { 1 => (long)U8(), 2 => (long)(short)U16(), 4 => (long)(int)U32(), _ => (long)U64() };
            case 0x68: return (long)(U8() != 0 ? 1 : 0);
            case 0x6D: return n == 4 ? (double)BitConverter.ToSingle(Bytes(4)) : BitConverter.ToDouble(Bytes(8));
            case 0x6E: return MoneyValue(n);
            case 0x6F: return DateTimeValue(n);
            case 0x24: return new Guid(Bytes(16)).ToString("D").ToUpperInvariant();
            case 0x37: case 0x3F: case 0x6A: case 0x6C:
            {
                bool positive = U8() == 1;
                var mag = new BigInteger(Bytes(n - 1), isUnsigned: true);
                var d = (decimal)mag / (decimal)BigInteger.Pow(10, scale);
                if (!positive) d = -d;
                return scale == 0 && mag < long.MaxValue ? (long)d : (double)d;
            }
            case 0x28: return Dates.ToText(DateOnlyValue(Bytes(3)));
            case 0x29: return new DateTime(TimeTicks(Bytes(n), scale)).ToString("HH:mm:ss.fffffff");
            case 0x2A:
            {
                var data = Bytes(n);
                return Dates.ToText(DateOnlyValue(data.AsSpan(n - 3)).AddTicks(TimeTicks(data.AsSpan(0, n - 3), scale)));
            }
            case 0x2B:
            {
                var data = Bytes(n);
                var utc = DateOnlyValue(data.AsSpan(n - 5, 3)).AddTicks(TimeTicks(data.AsSpan(0, n - 5), scale));
                return Dates.ToText(utc.AddMinutes(BinaryPrimitives.ReadInt16LittleEndian(data.AsSpan(n - 2))));
            }
        }
        throw new SqlError(8016, $"Parameter type 0x{t:X2} is not supported by the SQL Server stand-in.");
    }

    static string Text(byte type, byte[] data) => type is 0xE7 or 0xEF or 0x63 ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data);

    byte[] Plp()
    {
        ulong total = U64();
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        for (uint len; (len = U32()) != 0;) ms.Write(Bytes((int)len));
        return ms.ToArray();
    }

    static DateTime DateOnlyValue(ReadOnlySpan<byte> d) => DateTime.MinValue.AddDays(d[0] | d[1] << 8 | d[2] << 16);

    static long TimeTicks(ReadOnlySpan<byte> d, byte scale)
    {
        long v = 0;
        for (int i = d.Length - 1; i >= 0; i--) v = (v << 8) | d[i];
        for (int i = scale; i < 7; i++) v *= 10;
        return v;
    }

    string DateTimeValue(int n)
    {
        var basis = new DateTime(1900, 1, 1);
        if (n == 4) return Dates.ToText(basis.AddDays(U16()).AddMinutes(U16()));
        int days = (int)U32();
        uint ticks = U32();
        return Dates.ToText(basis.AddDays(days).AddMilliseconds(Math.Round(ticks * 10 / 3.0)));
    }

    double MoneyValue(int n)
    {
        if (n == 4) return (int)U32() / 10000.0;
        long hi = (int)U32();
        long lo = U32();
        return ((hi << 32) | lo) / 10000.0;
    }
}

/// <summary>Builds the token stream of one response.</summary>
sealed class TokenWriter : ISink
{
    const ushort More = 0x0001, ErrorBit = 0x0002, Count = 0x0010;
    readonly TdsConnection conn;
    readonly MemoryStream ms = new();
    bool inProc, errored;
    long lastDone = -1;

    public TokenWriter(TdsConnection conn) { this.conn = conn; }
    public byte[] ToArray() => ms.ToArray();
    public TokenWriter InProc() { inProc = true; return this; }

    void U8(int v) => ms.WriteByte((byte)v);
    void U16(int v) { U8(v); U8(v >> 8); }
    void U32(uint v) { U16((int)(v & 0xFFFF)); U16((int)(v >> 16)); }
    void U64(ulong v) { U32((uint)v); U32((uint)(v >> 32)); }
    void Bytes(ReadOnlySpan<byte> b) => ms.Write(b);
    void BVarChar(string s) { U8(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    /// <summary>Writes a token with a 2-byte length prefix.</summary>
    void Sized(byte token, Action body)
    {
        U8(token);
        long at = ms.Position;
        U16(0);
        body();
        long end = ms.Position;
        ms.Position = at;
        U16((int)(end - at - 2));
        ms.Position = end;
    }

    public void EnvChange(byte type, string newValue, string oldValue) => Sized(0xE3, () => { U8(type); BVarChar(newValue); BVarChar(oldValue); });
    public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue) =>
        Sized(0xE3, () => { U8(type); U8(newValue.Length); Bytes(newValue); U8(oldValue.Length); Bytes(oldValue); });

    void Message(byte token, int number, byte cls, string text) => Sized(token, () =>
    {
        U32((uint)number);
        U8(1);
        U8(cls);
        U16(text.Length);
        Bytes(Encoding.Unicode.GetBytes(text));
        BVarChar("SQLSTANDIN");
        BVarChar("");
        U32(1);
    });

    public void LoginAck(byte[] version) => Sized(0xAD, () =>
    {
        U8(1);
        Bytes(new byte[] { 0x73, 0x0B, 0x00, 0x03 });   // TDS 7.3B
        BVarChar("Microsoft SQL Server");
        Bytes(version);
    });

    public void Done(byte token, ushort status, ushort cmd, ulong count)
    {
        lastDone = ms.Position;
        U8(token);
        U16(status);
        U16(cmd);
        U64(count);
    }

    /// <summary>Ends a batch response: the last DONE loses its "more" bit, or a final DONE is written.</summary>
    public void EndBatch()
    {
        if (errored) Done(0xFD, ErrorBit, 0, 0);
        else if (lastDone >= 0 && lastDone == ms.Length - 13)
        {
            var buf = ms.GetBuffer();
            buf[lastDone + 1] &= unchecked((byte)~More);
        }
        else Done(0xFD, 0, 0, 0);
    }

    public void EndProc(bool moreProcs)
    {
        // The return status is always 0 here, where SQL Server sends the value the procedure
        // actually returned.
        if (!errored) { U8(0x79); U32(0); }    // RETURNSTATUS 0
        Done(0xFE, (ushort)((errored ? ErrorBit : 0) | (moreProcs ? More : 0)), 0xE0, 0);
        errored = false;
    }

    // ---------------------------------------------------------------- ISink

    public void Error(int number, string message)
    {
        errored = true;
        Message(0xAA, number, 16, message);
    }

    public void DbChanged(string newDb, string oldDb)
    {
        EnvChange(1, newDb, oldDb);
        Message(0xAB, 5701, 0, $"Changed database context to '{newDb}'.");
    }

    public void Tran(TranEvent e)
    {
        if (e == TranEvent.Begin) EnvChangeBytes(8, conn.NewTransaction(), Array.Empty<byte>());
        else
        {
            EnvChangeBytes((byte)(e == TranEvent.Commit ? 9 : 10), Array.Empty<byte>(), conn.TranDescriptor);
            conn.TranDescriptor = new byte[8];
        }
    }

    public void Done(StmtKind kind, long? count)
    {
        ushort cmd = kind switch { StmtKind.Select => 0xC1, StmtKind.Insert => 0xC3, StmtKind.Delete => 0xC4, StmtKind.Update => 0xC5, _ => 0 };
        Done(inProc ? (byte)0xFF : (byte)0xFD, (ushort)(More | (count != null ? Count : 0)), cmd, (ulong)(count ?? 0));
    }

    public void Result(string[] names, TypeSpec[] types, List<object[]> rows)
    {
        U8(0x81);
        U16(names.Length);
        // Every column is described as nullable, whatever its definition; SQL Server reports each
        // column's real nullability.
        for (int i = 0; i < names.Length; i++)
        {
            U32(0);          // user type
            U16(0x0009);     // nullable, updatability unknown
            TypeInfo(types[i]);
            BVarChar(names[i] ?? "");
        }
        foreach (var row in rows)
        {
            U8(0xD1);
            for (int i = 0; i < row.Length; i++) Value(types[i], row[i]);
        }
    }

    static int DecimalLength(int precision) => precision <= 9 ? 5 : precision <= 19 ? 9 : precision <= 28 ? 13 : 17;

    void TypeInfo(TypeSpec t)
    {
        switch (t.Kind)
        {
            case SqlKind.Int: U8(0x26); U8(4); break;
            case SqlKind.BigInt: U8(0x26); U8(8); break;
            case SqlKind.SmallInt: U8(0x26); U8(2); break;
            case SqlKind.TinyInt: U8(0x26); U8(1); break;
            case SqlKind.Bit: U8(0x68); U8(1); break;
            case SqlKind.Decimal: U8(0x6A); U8(DecimalLength(t.Precision)); U8(t.Precision); U8(t.Scale); break;
            case SqlKind.Float: U8(0x6D); U8(8); break;
            case SqlKind.Real: U8(0x6D); U8(4); break;
            case SqlKind.DateTime: U8(0x6F); U8(8); break;
            case SqlKind.Guid: U8(0x24); U8(16); break;
            case SqlKind.VarBinary: U8(0xA5); U16(t.Size < 0 ? 0xFFFF : t.Size); break;
            default: U8(0xE7); U16(t.Size < 0 ? 0xFFFF : t.Size * 2); Bytes(TdsConnection.Collation); break;
        }
    }

    void Value(TypeSpec t, object v)
    {
        bool plp = t.Size < 0 && t.Kind is SqlKind.NVarChar or SqlKind.VarBinary;
        if (v == null)
        {
            if (plp) U64(ulong.MaxValue);
            else if (t.Kind is SqlKind.NVarChar or SqlKind.VarBinary) U16(0xFFFF);
            else U8(0);
            return;
        }
        switch (t.Kind)
        {
            case SqlKind.Int: U8(4); U32((uint)(int)v); break;
            case SqlKind.BigInt: U8(8); U64((ulong)(long)v); break;
            case SqlKind.SmallInt: U8(2); U16((short)v); break;
            case SqlKind.TinyInt: U8(1); U8((byte)v); break;
            case SqlKind.Bit: U8(1); U8((bool)v ? 1 : 0); break;
            case SqlKind.Float: U8(8); Bytes(BitConverter.GetBytes((double)v)); break;
            case SqlKind.Real: U8(4); Bytes(BitConverter.GetBytes((float)v)); break;
            case SqlKind.Guid: U8(16); Bytes(((Guid)v).ToByteArray()); break;
            case SqlKind.Decimal:
            {
                var d = (decimal)v;
                int len = DecimalLength(t.Precision);
                var scaled = Math.Abs(d);
                for (int i = 0; i < t.Scale; i++) scaled *= 10;
                var mag = new BigInteger(decimal.Truncate(scaled));
                var bytes = new byte[len - 1];
                mag.TryWriteBytes(bytes, out _, isUnsigned: true);
                U8(len);
                U8(d < 0 ? 0 : 1);
                Bytes(bytes);
                break;
            }
            case SqlKind.DateTime:
            {
                var dt = (DateTime)v;
                var basis = new DateTime(1900, 1, 1);
                int days = (int)(dt.Date - basis).TotalDays;
                long ticks = (long)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3);
                if (ticks >= 300L * 86400) { days++; ticks = 0; }
                U8(8);
                U32((uint)days);
                U32((uint)ticks);
                break;
            }
            default:
            {
                var data = v is byte[] b ? b : Encoding.Unicode.GetBytes((string)v);
                if (plp)
                {
                    U64((ulong)data.Length);
                    if (data.Length > 0) { U32((uint)data.Length); Bytes(data); }
                    U32(0);
                }
                else { U16(data.Length); Bytes(data); }
                break;
            }
        }
    }
}
