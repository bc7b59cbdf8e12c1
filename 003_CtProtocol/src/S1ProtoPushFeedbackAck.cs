/*
 * Serializes the reply to pushed feedback as one plain 4-byte int resultID, so GetSize returns 4.
 */
using System;
using System.Collections.Generic;

public class S1ProtoPushFeedbackAck : S1ProtoBase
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
