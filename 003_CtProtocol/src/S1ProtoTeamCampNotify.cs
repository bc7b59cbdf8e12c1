/*
 * Sends team camp data as an int dataLen prefix followed by data with that length. Callers must
 * set dataLen themselves, since GetSize returns 4 + dataLen.
 */
using System;
using System.Collections.Generic;

public class S1ProtoTeamCampNotify : S1ProtoBase
{
    public int dataLen;
    public string data = "";

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteInt(dataLen);
        buffer.WriteString(data, dataLen);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        dataLen = buffer.ReadInt();
        data = buffer.ReadString(dataLen);
        return this;
    }

    public override int GetSize()
    {
        return 4 + dataLen;
    }
}
