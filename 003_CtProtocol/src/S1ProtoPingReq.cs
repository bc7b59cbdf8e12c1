/*
 * Ping request whose body is one byte, written and read back unchanged. GetSize reports that
 * single byte.
 */
using DotNetty.Buffers;

public class S1ProtoPingReq : S1ProtoBase
{
    public byte nouse;
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(nouse);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        nouse = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        return 1;
    }
}
