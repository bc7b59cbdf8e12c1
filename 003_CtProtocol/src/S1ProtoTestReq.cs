/*
 * Test request whose only payload is one string in a 10240-byte field, the same width that Pack
 * writes, UnPack reads and GetSize reports.
 */
using DotNetty.Buffers;

public class S1ProtoTestReq : S1ProtoBase
{
    public string test = "testReq";
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteString(test,10240);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        test = buffer.ReadString(10240);
        return this;
    }

    public override int GetSize()
    {
        return 10240;
    }
}
