/*
 * Test reply that carries an int result and then a string in a 10240-byte field, giving GetSize's
 * 10244 total.
 */
using DotNetty.Buffers;

public class S1ProtoTestAck : S1ProtoBase
{
    public int resultID;
    public string test = "testAck";
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteInt(resultID);
        // UnPack reads with the same 10240 width, so both sides stay aligned.
        buffer.WriteString(test,10240);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        resultID = buffer.ReadInt();
        test = buffer.ReadString(10240);
        return this;
    }

    public override int GetSize()
    {
        return 10244;
    }

}
