/*
 * Serializes a login acknowledgement as one 4-byte int result code, cast to and from
 * e_LoginAck_ResultType.
 */
using System;
using System.Collections.Generic;

public class S1ProtoLoginAck : S1ProtoBase
{
    public e_LoginAck_ResultType resultID;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteInt((Int32)resultID);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        // The cast does not check the value, so an unlisted code becomes an enum value with no
        // declared name.
        resultID = (e_LoginAck_ResultType)buffer.ReadInt();
        return this;
    }

    public override int GetSize()
    {
        return 4;
    }
}
