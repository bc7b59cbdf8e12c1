/*
 * Carries one four-byte integer result as a ping reply. Pack and UnPack mirror each other, and
 * GetSize reports those 4 bytes.
 */
using DotNetty.Buffers;

public class S1ProtoPingAck : S1ProtoBase
{
    public int resultID;
    
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteInt(resultID);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        resultID = buffer.ReadInt();
        return this;
    }

    public override int GetSize()
    {
        return 4;
    }
}
