// SQL Server stand-in (a test/run replacement for SQL Server, not part of the product):
// SMP (session multiplexing protocol) framing that SqlClient switches to after the login when MARS is on.
// Each frame: 16-byte header (0x53, flags, session id, length incl. header, sequence number, window), then for
// DATA frames exactly one TDS packet. The client opens a session with SYN, closes it with FIN and may only send
// DATA with sequence numbers below the window the server last announced (initially 4), so the server announces
// a larger window in every frame it sends and ACKs every packet of a message that is not yet complete.
using System.Buffers.Binary;

namespace SqlServerStandIn;

sealed class SmpSession
{
    public const byte Id = 0x53, Syn = 0x01, Ack = 0x02, Fin = 0x04, Data = 0x08;
    const uint WindowAhead = 16;

    public readonly ushort Sid;
    public uint SendSeq, RecvSeq;
    public byte MessageType;
    public readonly MemoryStream Message = new();

    public SmpSession(ushort sid) { Sid = sid; }

    public static (byte Flags, ushort Sid, int Length, uint Seq) ParseHeader(ReadOnlySpan<byte> h)
    {
        if (h[0] != Id) throw new InvalidDataException("not an SMP header");
        return (h[1], BinaryPrimitives.ReadUInt16LittleEndian(h[2..]), (int)BinaryPrimitives.ReadUInt32LittleEndian(h[4..]),
                BinaryPrimitives.ReadUInt32LittleEndian(h[8..]));
    }

    /// <summary>Writes one frame; DATA frames carry the next sequence number, control frames the last one.</summary>
    public void Write(Stream s, byte flags, ReadOnlySpan<byte> payload)
    {
        Span<byte> h = stackalloc byte[16];
        h[0] = Id;
        h[1] = flags;
        BinaryPrimitives.WriteUInt16LittleEndian(h[2..], Sid);
        BinaryPrimitives.WriteUInt32LittleEndian(h[4..], (uint)(16 + payload.Length));
        BinaryPrimitives.WriteUInt32LittleEndian(h[8..], flags == Data ? ++SendSeq : SendSeq);
        BinaryPrimitives.WriteUInt32LittleEndian(h[12..], RecvSeq + WindowAhead);
        s.Write(h);
        s.Write(payload);
    }
}
